// Stand-in for the maker's utility library tomic.tib.util, which can't be had here: only the
// member that the program calls. It hands each logger on to log4net and configures log4net once,
// so that what the program logs reaches the console (standard error).
using System;
using System.Reflection;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;

namespace tomic.tib.util
{
    public static class Logging
    {
        private static readonly object sync = new object();
        private static bool configured;

        public static ILog GetLogger(Type type)
        {
            lock (sync)
            {
                if (!configured)
                {
                    PatternLayout layout = new PatternLayout("%date %-5level %logger - %message%newline");
                    layout.ActivateOptions();
                    ConsoleAppender appender = new ConsoleAppender { Layout = layout, Target = ConsoleAppender.ConsoleError };
                    appender.ActivateOptions();
                    BasicConfigurator.Configure(LogManager.GetRepository(Assembly.GetExecutingAssembly()), appender);
                    configured = true;
                }
            }
            return LogManager.GetLogger(type);
        }
    }
}
