namespace Elmerex.Generator.LinCommon.MapName
{
    /// <summary>
    /// Collection of Intermediate Constants used by the Calc File Generator
    /// </summary>
    public class IntermediateConstants
    {
        /// <summary>
        /// Lin set 1.3 Version
        /// </summary>
        public const string LIN_1_3 = "LIN_1_3";

        /// <summary>
        /// Lin set 2.x Version
        /// </summary>
        public const string LIN_2_x = "LIN_2_x";

        /// <summary>
        /// Lin Clock fA
        /// </summary>
        public const string LIN_CLOCK_FA = "0x00U";

        /// <summary>
        /// Lin Clock fB
        /// </summary>
        public const string LIN_CLOCK_FB = "0x04U";

        /// <summary>
        /// Lin Clock fC
        /// </summary>
        public const string LIN_CLOCK_FC = "0x08U";

        /// <summary>
        /// Maximum Clock Select Value
        /// </summary>
        public const int MAX_CLOCK_SELECT_VAL = 4;
    }

    /// <summary>
    /// Collection of Constants used by the Calc File Generator.
    /// </summary>
    public class Constants
    {
        /// <summary> Keyword False </summary>
        public const string LIN_FALSE = "LIN_FALSE";

        /// <summary> No Wakeup. </summary>
        public const string LIN_NOWAKEUP = "LIN_NOWAKEUP";
        /// <summary> Keyword True </summary>
        public const string LIN_TRUE = "LIN_TRUE";
        /// <summary> Macro for Lin Mcu Ref Clock in CDF (General Container)</summary>
        public const string ELMEREX_LINMCUREFCLOCK = "ELMEREX_LINMCUREFCLOCK";
        /// <summary> UL suffix </summary>
        public const string UL = "UL";
        /// <summary>
        /// Lin Baudrate error macro name
        /// </summary>
        public const string LIN_BAUDRATE_ERROR = "LIN_BAUDRATE_ERROR";
        /// <summary> ISR Category 2 </summary>
        public const string CAT2 = "CAT2";
        /// <summary>
        /// Variable prefix holding Hexadecimal value.
        /// </summary>
        public const string VAR_UINT32 = "(uint32)0x";

        /// <summary>
        /// Variable prefix holding Hexadecimal value.
        /// </summary>
        public const string VAR_UINT8 = "(uint8)0x";

        /// <summary>
        /// Maximum sample should be 16.
        /// </summary>
        public const int MAX_BIT_SAMPLES = 16;

        /// <summary>
        /// Lin Config Name
        /// </summary>
        public const string Lin_Config = "Lin_Config";

        /// <summary>
        /// Constant Value holding 32.
        /// </summary>
        public const int LIN_THIRTYTWO = 32;

        /// <summary>
        /// Constant Value holding 15.
        /// </summary>
        public const int LIN_FIFTEEN = 15;

        /// <summary>
        /// Constant Value holding 5.
        /// </summary>
        public const int LIN_FIVE = 5;

        /// <summary>
        /// Lin Max Header Timeout Min value in Bittimes used by LIN 1.3
        /// </summary>
        public const int MAX_HEADER_TIMEROUT_LIN_1_3 = 49;

        /// <summary>
        /// Lin Max Header Timeout Min value in Bittimes used by LIN 2.x
        /// </summary>
        public const int MAX_HEADER_TIMEROUT_LIN_2_x = 47;

        /// <summary>
        /// Device U2B6X holding 7025
        /// </summary>
        public const string U2BX_DEVICE = "7025";

        /// <summary>
        /// Channel ID 23 holding RLIN3_CH_ID_23
        /// </summary>
        public const string RLIN3_CH_ID_23 = "RLIN3_CH_ID_23";

        /// <summary>
        /// Channel ID 0 holding RLIN3_CH_ID_0
        /// </summary>
        public const string RLIN3_CH_ID_0 = "RLIN3_CH_ID_0";

        /// <summary>
        /// Channel ID 1 holding RLIN3_CH_ID_1
        /// </summary>
        public const string RLIN3_CH_ID_1 = "RLIN3_CH_ID_1";

        /// <summary>
        /// Channel ID 2 holding RLIN3_CH_ID_2
        /// </summary>
        public const string RLIN3_CH_ID_2 = "RLIN3_CH_ID_2";

        /// <summary>
        /// Channel ID 3 holding RLIN3_CH_ID_3
        /// </summary>
        public const string RLIN3_CH_ID_3 = "RLIN3_CH_ID_3";

        /// <summary>
        /// Channel ID 4 holding RLIN3_CH_ID_4
        /// </summary>
        public const string RLIN3_CH_ID_4 = "RLIN3_CH_ID_4";

        /// <summary>
        /// Channel ID 5 holding RLIN3_CH_ID_5
        /// </summary>
        public const string RLIN3_CH_ID_5 = "RLIN3_CH_ID_5";

        /// <summary>
        /// Channel ID 6 holding RLIN3_CH_ID_6
        /// </summary>
        public const string RLIN3_CH_ID_6 = "RLIN3_CH_ID_6";

        /// <summary>
        /// Channel ID 7 holding RLIN3_CH_ID_7
        /// </summary>
        public const string RLIN3_CH_ID_7 = "RLIN3_CH_ID_7";

        /// <summary>
        /// Channel NONE holding NONE
        /// </summary>
        public const string MUX_NONE = "NONE";
    }
}
