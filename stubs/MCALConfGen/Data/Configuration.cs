// Stand-in for the host generator: the basic (module) and runtime (output folders) configuration.
namespace Elmerex.Generator.MCALConfGen.Data.BasicConfiguration
{
    /// <summary>How a generation item appends the instance to a name.</summary>
    public enum AppendType
    {
        Plus,
        INSTANCE_VALUE,
    }

    public interface IBasicConfiguration
    {
        string ModuleName { get; }
        int ModuleId { get; }
        string DeviceName { get; }
    }

    public class BasicConfiguration : IBasicConfiguration
    {
        public string ModuleName { get; set; }
        public int ModuleId { get; set; }
        public string DeviceName { get; set; }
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
