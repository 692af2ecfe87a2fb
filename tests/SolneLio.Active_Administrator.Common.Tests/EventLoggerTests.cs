using System;
using System.IO;
using Xunit;

namespace SolneLio.Active_Administrator.Common.Tests
{
    public class EventLoggerTests
    {
        public EventLoggerTests()
        {
            TestHost.Init();
        }

        [Fact]
        public void LogsOnlyWhenStartedWithDebugSwitch()
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                ApplicationSettings.EventLogging = false;
                EventLogger.WriteToEventLog("hidden entry", "Test");
                ApplicationSettings.EventLogging = true;
                EventLogger.WriteToEventLog("shown entry", "Test");
                // An exception made for logging only, never thrown, has no Source.
                EventLogger.WriteToEventLog(new Exception("unthrown entry"));
            }
            finally
            {
                ApplicationSettings.EventLogging = false;
                Console.SetOut(console);
            }

            Assert.DoesNotContain("hidden entry", output.ToString());
            Assert.Contains("shown entry", output.ToString());
            Assert.Contains("unthrown entry", output.ToString());
        }
    }
}
