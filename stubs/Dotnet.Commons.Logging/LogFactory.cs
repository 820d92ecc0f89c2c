// Stand-in for the logging library Dotnet.Commons.Logging, which no registry serves: only the
// members that the FunctionLink library calls, each record written to standard error as one line.
using System;

namespace Dotnet.Commons.Logging
{
    /// <summary>
    /// Represents a named logger.
    /// </summary>
    public interface ILog
    {
        void Debug(object message);
        void Error(object message);
    }

    /// <summary>
    /// Provides the loggers.
    /// </summary>
    public static class LogFactory
    {
        /// <summary>
        /// Gets the logger of the specified name.
        /// </summary>
        /// <param name="name">The name of the logger.</param>
        public static ILog GetLogger(string name)
        {
            return new ConsoleLog(name);
        }

        private class ConsoleLog : ILog
        {
            private string name;

            public ConsoleLog(string name)
            {
                this.name = name;
            }

            public void Debug(object message)
            {
                Write("DEBUG", message);
            }

            public void Error(object message)
            {
                Write("ERROR", message);
            }

            private void Write(string level, object message)
            {
                Console.Error.WriteLine(level + " " + name + " - " + message);
            }
        }
    }
}
