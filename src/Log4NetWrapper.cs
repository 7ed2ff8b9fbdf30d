/*
 * Adapts log4net to ILoggingProvider: construction loads log4net settings from the entry
 * assembly's config file and watches it, and each GetLogger call wraps a log4net logger in a new
 * Log4NetLogger under a static lock shared by every instance.
 */
using System;
using System.IO;
using System.Reflection;
using log4net;
using log4net.Config;
using Torvano.Client.Interfaces;

namespace Torvano.Client.Loggers
{
	public class Log4NetWrapper : ILoggingProvider
	{
		private static readonly object synchObj = new object();

		/// <summary>
		/// Holds only the most recently created wrapper; each GetLogger call replaces it.
		/// </summary>
		private Log4NetLogger m_Logger;

		public Log4NetWrapper()
		{
			// The path is the entry assembly's location plus ".config", so app.exe reads
			// app.exe.config.
			XmlConfigurator.ConfigureAndWatch(new FileInfo($"{Assembly.GetEntryAssembly().Location}.config"));
		}

		public ILogger GetLogger(string name)
		{
            object obj;
            ILogger result;
            // Setting a new logger's target and returning it happen under one static lock, so
            // concurrent callers never interleave these two steps.
            lock (obj = synchObj)
            {
                m_Logger = new Log4NetLogger();
                m_Logger.Logger = LogManager.GetLogger(name);
                result = m_Logger;
            }

            return result;
		}

		public ILogger GetLogger(Type type)
		{
            object obj;
            ILogger result;
            // This is the same lock as the name overload, so the two overloads never run at the
            // same time.
            lock (obj = synchObj)
            {
                m_Logger = new Log4NetLogger();
                m_Logger.Logger = LogManager.GetLogger(type);
                result = m_Logger;
            }

            return result;
		}
	}
}
