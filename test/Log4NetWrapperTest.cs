/*
 * Checks that loggers fetched by name and by type log under those names, using an in-memory
 * log4net appender to capture the events.
 */
using System.IO;
using System.Reflection;
using log4net;
using log4net.Appender;
using Torvano.Client.Loggers;
using Xunit;

public class Log4NetWrapperTest
{
	[Fact]
	public void LogsUnderNameAndType()
	{
		// Routes all root-logger output to the MemoryAppender named m, through a config file
		// placed beside the entry assembly.
		File.WriteAllText($"{Assembly.GetEntryAssembly().Location}.config", "<configuration><log4net><appender name=\"m\" type=\"log4net.Appender.MemoryAppender\"/><root><appender-ref ref=\"m\"/></root></log4net></configuration>");
		var provider = new Log4NetWrapper();
		var a = provider.GetLogger("a");
		provider.GetLogger(typeof(Log4NetWrapperTest)).Warn("x");
		a.Info("hi");
		// Events come back in logging order, so the type logger's Warn is index 0 and a's Info is
		// index 1, even though a was created first.
		var events = ((MemoryAppender)LogManager.GetRepository(typeof(Log4NetWrapper).Assembly).GetAppenders()[0]).GetEvents();
		Assert.Equal("a", events[1].LoggerName);
		Assert.Equal("hi", events[1].RenderedMessage);
		Assert.Equal(typeof(Log4NetWrapperTest).FullName, events[0].LoggerName);
	}
}
