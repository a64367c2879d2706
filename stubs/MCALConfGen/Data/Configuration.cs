// Stand-in for the host generator: the basic (module) and runtime (output folders) configuration.
namespace Elmerex.Generator.MCALConfGen.Data.BasicConfiguration
{
    /// <summary>How a generation item appends the instance to a name.</summary>
    public enum AppendType
    {
        Plus, INSTANCE_VALUE, None, NoSpace, HeaderExtension, File, POST, APPEND, NormalDefine, DoNot, ZERO_APPEND, TABLE, App,
        Config, VariableAndPostBuild, VariableOnly, BEFORE, Bracket, InverseBracketInUnderscore, Prefix, Underscore,
        OriginFileName, UpperCaseChannelID, ByType, Instance, VALUEDEFINE, ValueMacro, NoDriverIndex, InstanceOnly, DoNotAppend,
        INCLUDE_VERSION_APPEND, FILE_NAME_APPEND, Mcal, Before, API, Spaces, Configuration, Upper, Lower, Post, APPEND_ONLY,
        RELATIVE, NO_APPEND, ADD, PRE, L_CFG, SPI, NameWithoutIndexAndImpl, Iterator, BracketValue, Suffix,
        // Other spellings, after every plain name so that none shifts the values that follow.
        NONE = None, NotAppend = DoNotAppend, Non = None,
    }

    public interface IBasicConfiguration
    {
        string ModuleName { get; set; }
        int ModuleId { get; }
        string DeviceName { get; }
        /// <summary>The vendor id and the vendor API infix of the module's implementation.</summary>
        int VendorId { get; }
        string VendorApiInfix { get; }
        /// <summary>The index of the driver instance generated (0 for a single instance).</summary>
        int InstanceIndex { get; }
        /// <summary>The macro (or type) name for the instance: the name itself for instance 0.</summary>
        string AppendInstanceToMacro(string name, AppendType appendType = AppendType.Instance);
        /// <summary>The file name for the instance: the name itself for instance 0.</summary>
        string AppendInstanceToFileName(string fileName);
        /// <summary>The instance text put into names: empty for instance 0, else the index (None) or "_" and the index.</summary>
        string ToInstanceValue(AppendType appendType);
        /// <summary>The instance text with an underscore: empty for instance 0.</summary>
        string ToInstanceValue();
        /// <summary>The suffix of that instance in names: none for instance 0.</summary>
        string ToInstanceValue(int instance);
    }

    public class BasicConfiguration : IBasicConfiguration
    {
        public string ModuleName { get; set; }
        public int ModuleId { get; set; }
        public string DeviceName { get; set; }
        public int VendorId { get; set; }
        public string VendorApiInfix { get; set; } = string.Empty;
        public int InstanceIndex { get; set; }

        public string AppendInstanceToMacro(string name, AppendType appendType = AppendType.Instance)
        {
            if (name == null || InstanceIndex == 0 || appendType == AppendType.DoNotAppend)
            {
                return name;
            }
            return name + "_" + InstanceIndex;
        }

        public string ToInstanceValue(AppendType appendType)
        {
            if (InstanceIndex == 0)
            {
                return string.Empty;
            }
            return appendType == AppendType.None ? InstanceIndex.ToString() : "_" + InstanceIndex;
        }

        public string ToInstanceValue()
        {
            return ToInstanceValue(AppendType.Underscore);
        }

        public string ToInstanceValue(int instance)
        {
            return instance == 0 ? string.Empty : "_" + instance;
        }

        public string AppendInstanceToFileName(string fileName)
        {
            if (fileName == null || InstanceIndex == 0)
            {
                return fileName;
            }
            int dot = fileName.LastIndexOf('.');
            return dot < 0 ? fileName + "_" + InstanceIndex : fileName.Substring(0, dot) + "_" + InstanceIndex + fileName.Substring(dot);
        }
    }
}

namespace Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration
{
    public interface IRuntimeConfiguration
    {
        string IncOutputDirectory { get; }
        string SrcOutputDirectory { get; }
    }

    public class RuntimeConfiguration : IRuntimeConfiguration
    {
        public string IncOutputDirectory { get; set; }
        public string SrcOutputDirectory { get; set; }
    }
}
