/*
 * Adapts a log4net ILog to ILogger by forwarding each message unchanged to the log4net method of
 * the same level.
 */
using log4net;
using Torvano.Client.Interfaces;

namespace Torvano.Client.Loggers
{
	public class Log4NetLogger : ILogger
	{
		/// <summary>
		/// Must be assigned before any logging call, since every method dereferences it.
		/// </summary>
		public ILog Logger { get; set; }

		public void Debug(object message) => Logger.Debug(message);
		public void Info(object message) => Logger.Info(message);
		public void Warn(object message) => Logger.Warn(message);
		public void Error(object message) => Logger.Error(message);
		public void Fatal(object message) => Logger.Fatal(message);
	}
}
