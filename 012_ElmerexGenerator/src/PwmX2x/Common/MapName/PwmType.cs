/*
 * Holds C cast texts, each a P2VAR pointer type wrapped in an outer pair of parentheses, plus two
 * memory-class names. All members are const, so they are inlined into callers at compile time.
 */
namespace Elmerex.Generator.PwmX2x.Common.MapName
{
    public class PwmType
    {
        /// <summary>
        /// Prefixing one to an address text makes a typed pointer, e.g. PWM_P2_VAR_16 + "X" gives
        /// (P2VAR(volatile uint16, TYPEDEF, REGSPACE))X.
        /// </summary>
        public const string PWM_P2_VAR_8 =   "(P2VAR(volatile uint8, TYPEDEF, REGSPACE))";
        public const string PWM_P2_VAR_16 =  "(P2VAR(volatile uint16, TYPEDEF, REGSPACE))";
        public const string PWM_P2_VAR_32 = "(P2VAR(volatile uint32, TYPEDEF, REGSPACE))";
        public const string PWM_P2_VAR_TAUJ_CHANNEL_USER = "(P2VAR(volatile Pwm_TAUJChannelUserRegs, TYPEDEF, REGSPACE))";
        public const string PWM_P2_VAR_TAUD_CHANNEL_USER = "(P2VAR(volatile Pwm_TAUDChannelUserRegs, TYPEDEF, REGSPACE))";
        public const string PWM_P2_VAR_PWGC = "(P2VAR(Pwm_PWGC_RegsType, TYPEDEF, REGSPACE))";
        public const string PWM_P2VAR_TAUD_OSREG = "(P2VAR(volatile Pwm_TAUDUnitOsRegs, TYPEDEF, REGSPACE))";
        public const string PWM_P2VAR_TAUJ_OSREG = "(P2VAR(volatile Pwm_TAUJUnitOsRegs, TYPEDEF, REGSPACE))";
        public const string PWM_P2VAR_TAUD_USERREG = "(P2VAR(volatile Pwm_TAUDUnitUserRegs, TYPEDEF, REGSPACE))";
        public const string PWM_P2VAR_TAUJ_USERREG = "(P2VAR(volatile Pwm_TAUJUnitUserRegs, TYPEDEF, REGSPACE))";
        public const string PWM_P2VAR_ATUE_SUBBLOCKREG = "(P2VAR(Pwm_ATUESubblockRegs, TYPEDEF, REGSPACE))";
        public const string PWM_P2VAR_ATUE_CHCNTRLREG = "(P2VAR(Pwm_ATUEChCntrlRegs, TYPEDEF, REGSPACE))";
        public const string PWM_P2VAR_ATUE_CHDATAREG = "(P2VAR(Pwm_ATUEChDataRegs, TYPEDEF, REGSPACE))";
        public const string PWM_P2VAR_PWBA_REG = "(P2VAR(Pwm_PWBA_RegsType, TYPEDEF, REGSPACE))";
        public const string PWM_P2VAR_SLPWG_REG = "(P2VAR(Pwm_SLPWG_RegsType, TYPEDEF, REGSPACE))";
        public const string PWM_P2VAR_PWSD_REG = "(P2VAR(Pwm_PWSD_RegsType, TYPEDEF, REGSPACE))";
        public const string PWM_P2VAR_PWGC_INTF_REG = "(P2VAR(Pwm_PWGC_INTF_RegsType, TYPEDEF, REGSPACE))";   
        
        /// <summary>
        /// Plain names without parentheses, unlike the cast texts above.
        /// </summary>
        public const string PWM_VAR_NO_INIT = "PWM_VAR_NO_INIT";
        public const string PWM_CONFIG_DATA = "PWM_CONFIG_DATA";
    }
}
