/*
 * Register-name format patterns; ELMEREX_PIC2ADTENXNJ joins four values directly, so
 * "A","1","2","3" give "ELMEREX_PIC2AADTEN123".
 */
namespace Elmerex.Generator.AdcCommon.MapName
{
    public class RegisterName
    {
        public const string ELMEREX_PIC2ADCXTSEL = "ELMEREX_PIC2{0}ADCX{1}TSEL{2}";
        public const string ELMEREX_PIC2ADTENXNJ = "ELMEREX_PIC2{0}ADTEN{1}{2}{3}";
        public const string ELMEREX_ADCXNSGTSELX = "ELMEREX_ADCX{0}SGTSEL{1}";
    }
}
