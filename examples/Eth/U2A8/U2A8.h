/* Device file for U2A8: the ETNB register addresses read by the Eth generator. */
#define ELMEREX_ETNB0_BASE        0xfff88000
#define ELMEREX_ETNB0CCC          ELMEREX_ETNB0_BASE
#define ELMEREX_ETNB0ICDATA       0xfff80a40
#define ELMEREX_ETNB1_BASE        0xfff89000
#define ELMEREX_ETNB1CCC          ELMEREX_ETNB1_BASE
#define ELMEREX_ETNB1ICDATA       0xfff80a60
