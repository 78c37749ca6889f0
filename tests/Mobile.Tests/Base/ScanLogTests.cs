using System;
using System.Linq;
using Base.Logging;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using Xunit;

namespace Mobile.Tests.Base
{
    public class ScanLogTests
    {
        [Fact]
        public void WritesThroughLog4netUnderTheProgramsName()
        {
            var appender = new MemoryAppender();
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(ScanLog).Assembly), appender);

            ScanLog.Init("BRINENOR.NET");
            ScanLog.err("upload failed", new InvalidOperationException("no server"));

            LoggingEvent logged = appender.GetEvents().Single(e => e.RenderedMessage == "upload failed");
            Assert.Equal(Level.Error, logged.Level);
            Assert.Equal("BRINENOR.NET", logged.LoggerName);
            Assert.IsType<InvalidOperationException>(logged.ExceptionObject);
        }
    }
}
