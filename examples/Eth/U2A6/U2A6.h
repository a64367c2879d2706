/* Device file for U2A6: the ETNB register addresses read by the Eth generator. */
#define ELMEREX_ETNB0_BASE        0xfff88000
#define ELMEREX_ETNB0CCC          ELMEREX_ETNB0_BASE
#define ELMEREX_ETNB0ICDATA       0xfff80a40
