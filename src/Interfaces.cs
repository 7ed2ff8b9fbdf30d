/*
 * Logging contract: providers hand out loggers by name or by type, and loggers write at five
 * levels.
 */
using System;

namespace Torvano.Client.Interfaces
{
	public interface ILoggingProvider
	{
		ILogger GetLogger(string name);
		ILogger GetLogger(Type type);
	}

	public interface ILogger
	{
		void Debug(object message);
		void Info(object message);
		void Warn(object message);
		void Error(object message);
		void Fatal(object message);
	}
}
