namespace Elmerex.Generator.GptX2x.ResourceCommon.MapName
{
    /// <summary>
    /// This class has constant values which is used for validation
    /// </summary>
    public class ValidationConstant
    {
        /// <summary>
        /// ECUC_GPT_00001
        /// </summary>
        public const int ErrCode001 = 1;

        /// <summary>
        /// ECUC_GPT_00002
        /// </summary>
        public const int ErrCode002 = 2;

        /// <summary>
        /// ECUC_GPT_00004
        /// </summary>
        public const int ErrCode004 = 4;

        /// <summary>
        /// ECUC_GPT_00005
        /// </summary>
        public const int ErrCode005 = 5;

        /// <summary>
        /// ECUC_GPT_ 00006
        /// </summary>
        public const int ErrCode006 = 6;

        /// <summary>
        /// ECUC_GPT_00008
        /// </summary>
        public const int ErrCode008 = 8;

        /// <summary>
        /// ECUC_GPT_00009
        /// </summary>
        public const int ErrCode009 = 9;

        /// <summary>
        /// ECUC_GPT_00013
        /// </summary>
        public const int ErrCode013 = 13;

        /// <summary>
        /// ECUC_GPT_00014
        /// </summary>
        public const int ErrCode014 = 14;

        /// <summary>
        /// ECUC_GPT_00015
        /// </summary>
        public const int ErrCode015 = 15;

        /// <summary>
        /// ECUC_GPT_00016
        /// </summary>
        public const int ErrCode016 = 16;

        /// <summary>
        /// ECUC_GPT_00017
        /// </summary>
        public const int ErrCode017 = 17;

        /// <summary>
        /// ECUC_GPT_00019
        /// </summary>
        public const int ErrCode019 = 19;

        /// <summary>
        /// ECUC_GPT_00020
        /// </summary>
        public const int ErrCode020 = 20;

        /// <summary>
        /// ECUC_GPT_00021
        /// </summary>
        public const int ErrCode021 = 21;

        /// <summary>
        /// ECUC_GPT_00022
        /// </summary>
        public const int ErrCode022 = 22;

        /// <summary>
        /// ECUC_GPT_00023
        /// </summary>
        public const int ErrCode023 = 23;

        /// <summary>
        /// ECUC_GPT_00024
        /// </summary>
        public const int ErrCode024 = 24;

        /// <summary>
        /// ECUC_GPT_00055
        /// </summary>
        public const int ErrCode055 = 55;

        /// <summary>
        /// ECUC_GPT_00056
        /// </summary>
        public const int ErrCode056 = 56;

        /// <summary>
        /// ECUC_GPT_00057
        /// </summary>
        public const int ErrCode057 = 57;

        /// <summary>
        /// ECUC_GPT_00058
        /// </summary>
        public const int ErrCode058 = 58;

        /// <summary>
        /// ECUC_GPT_00060
        /// </summary>
        public const int ErrCode060 = 60;

        /// <summary>
        /// ECUC_GPT_00087
        /// </summary>
        public const int ErrCode087 = 87;

        /// <summary>
        /// ECUC_GPT_00088
        /// </summary>
        public const int ErrCode088 = 88;

        /// <summary>
        /// ECUC_GPT_00089
        /// </summary>
        public const int ErrCode089 = 89;

        /// <summary>
        /// ECUC_GPT_00001
        /// </summary>
        public const int WrnCode001 = 1;

        /// <summary>
        /// ECUC_GPT_00002
        /// </summary>
        public const int WrnCode002 = 2;

        /// <summary>
        /// ECUC_GPT_00003
        /// </summary>
        public const int WrnCode003 = 3;

        /// <summary>
        /// ECUC_GPT_00004
        /// </summary>
        public const int WrnCode004 = 4;

        /// <summary>
        /// ECUC_GPT_00005
        /// </summary>
        public const int WrnCode005 = 5;

        /// <summary>
        /// ECUC_GPT_00014
        /// </summary>
        public const int WrnCode014 = 14;

        /// <summary>
        /// ECUC_GPT_00015
        /// </summary>
        public const int WrnCode015 = 15;

        /// <summary>
        /// ECUC_GPT_00018
        /// </summary>
        public const int WrnCode018 = 18;

        /// <summary>
        /// ECUC_GPT_00001
        /// </summary>
        public const int InfCode001 = 1;

        /// <summary>
        /// ECUC_GPT_00002
        /// </summary>
        public const int InfCode002 = 2;

        /// <summary>
        /// ECUC_GPT_00003
        /// </summary>
        public const int InfCode003 = 3;

        /// <summary>
        /// ECUC_GPT_00004
        /// </summary>
        public const int InfCode004 = 4;

        /// <summary>
        /// ECUC_GPT_00005
        /// </summary>
        public const int InfCode005 = 5;

        /// <summary>
        /// ECUC_GPT_00006
        /// </summary>
        public const int InfCode006 = 6;
    }
}
