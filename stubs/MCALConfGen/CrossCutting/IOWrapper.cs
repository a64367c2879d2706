// Stand-in for the host generator: its wrapper over the .NET file API.
namespace Elmerex.Generator.MCALConfGen.CrossCutting.DotNetApiWrapper
{
    public static class IOWrapper
    {
        /// <summary>The absolute path of the file.</summary>
        public static string GetFullPath(string path)
        {
            return System.IO.Path.GetFullPath(path);
        }
    }
}
