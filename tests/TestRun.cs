using System.IO;
using System.Text.RegularExpressions;
using Xunit;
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

        /// <summary>A configuration file of its own holding the text (an example with a mistake put in).</summary>
        public static string Written(string text)
        {
            string path = Path.Combine(Path.GetTempPath(), "config-" + System.Guid.NewGuid().ToString("N") + ".arxml");
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// The configuration text with each edit "Name=value" made: the first value (or reference) of that parameter
        /// set to the value, or the parameter removed when nothing follows "=".
        /// </summary>
        public static string SetParameters(string text, params string[] edits)
        {
            foreach (string edit in edits)
            {
                string name = edit.Split('=')[0], value = edit.Substring(name.Length + 1);
                Regex element = new Regex("(<ECUC-[A-Z-]+><DEFINITION-REF[^>]*>[^<]*/" + name
                    + "</DEFINITION-REF><VALUE(?:-REF[^>]*)?>)[^<]*(</VALUE(?:-REF)?></ECUC-[A-Z-]+>)");
                Assert.Matches(element, text);
                text = element.Replace(text, m => value.Length == 0 ? string.Empty : m.Groups[1].Value + value + m.Groups[2].Value, 1);
            }
            return text;
        }

        public string Read(string folder, string file)
        {
            string path = Path.Combine(Output, folder, file);
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }
    }
}
