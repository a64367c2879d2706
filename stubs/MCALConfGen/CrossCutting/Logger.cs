// Stand-in for the host generator: its logger and user interface services.
using System;
using System.IO;

namespace Elmerex.Generator.MCALConfGen.CrossCutting.Logger
{
    public interface ILogger
    {
        void Log(string message);
    }

    public class TextLogger : ILogger
    {
        private readonly TextWriter writer;

        public TextLogger(TextWriter writer)
        {
            this.writer = writer;
        }

        public void Log(string message)
        {
            writer.WriteLine(message);
        }
    }
}

namespace Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface
{
    public interface IUserInterface
    {
        void ShowMessage(string message);
    }

    public class ConsoleUserInterface : IUserInterface
    {
        private readonly TextWriter writer;

        public ConsoleUserInterface(TextWriter writer)
        {
            this.writer = writer;
        }

        public void ShowMessage(string message)
        {
            writer.WriteLine(message);
        }
    }
}
