using System.IO;
using Elmerex.Generator.Start;

namespace Elmerex.Generator.Tests
{
    /// <summary>Runs the generator's start as a user does and keeps what it printed and wrote.</summary>
    public class TestRun
    {
        public static readonly string Examples = Path.Combine(Root(), "examples");

        public int ExitCode;
        public string Log;
        public string Output;

        private static string Root()
        {
            string directory = System.AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(directory, "examples")))
            {
                directory = Path.GetDirectoryName(directory);
            }
            return directory;
        }

        public static TestRun Start(string module, string device, string deviceFile, params string[] configs)
        {
            TestRun run = new TestRun { Output = Path.Combine(Path.GetTempPath(), "gen-" + System.Guid.NewGuid().ToString("N")) };
            var args = new System.Collections.Generic.List<string> { "--module", module, "--device", device, "--device-file", deviceFile, "--out", run.Output };
            foreach (string config in configs)
            {
                args.Add("--config");
                args.Add(config);
            }
            StringWriter log = new StringWriter();
            run.ExitCode = Program.Run(args.ToArray(), log);
            run.Log = log.ToString();
            return run;
        }

        public string Read(string folder, string file)
        {
            string path = Path.Combine(Output, folder, file);
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }
    }
}
