namespace Elmerex.Generator.PortU2x.U2A16.Intermediate
{
    using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
    using Elmerex.Generator.PortU2x.Common.Intermediate;

    [ObjectFactoryAttribute(AutoSarVersion = "4.3.1",
                            Version = "1.0.0",
                            Variant = "U2x",
                            Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BFABA, R7F702300BEBBB, R7F702300BEBBC")]
    public partial class PortU2A16Intermediate : PortU2xIntermediate
    {
        /// <summary>
        /// Single shared instance of this family's intermediate model. It is partial and adds no
        /// members, so the data model comes entirely from PortU2xIntermediate and any other partial
        /// parts.
        /// </summary>
        public static readonly PortU2A16Intermediate Instance = new PortU2A16Intermediate();
    }
}
