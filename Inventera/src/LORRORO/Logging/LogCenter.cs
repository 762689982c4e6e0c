using System;
using NLog;
using NLog.Config;
using NLog.Targets;
using NLog.Common;
using Xamarin.Forms;
using System.Linq;

namespace LORRORO.Logging
{
	/// <summary>
	/// The name given here is what NLog configuration uses to refer to this target.
	/// </summary>
	[Target("LogCenter")]
	public sealed class LogCenterTarget : TargetWithLayout
	{
		public LogCenterTarget()
		{
		}

		/// <summary>
		/// NLog calls this for every event routed to the target; the layout is not applied, and the
		/// message goes out as FormattedMessage.
		/// </summary>
		protected override void Write(NLog.LogEventInfo logEvent)
		{
            // Handlers run on the thread that logs, so a slow subscriber slows down the caller.
            LogCenter.IncommingLogMessage(logEvent);
        }
	}

    /// <summary>
    /// This class provides logging facilities by using NLog opensource framework.
    /// It wraps the NLog Logger class so that you don't have to worry which is the right
    /// LogManager.Logger method to use. Supports the NLog log levels and its pattern/formatting system
    /// but it makes easier to use/understand for a programmer!
    /// </summary>
    /// <remarks></remarks>
    public class LogCenter
    {
        /// <summary>
        /// One shared logger is used for every message written through this class.
        /// </summary>
        private static readonly NLog.Logger Log = LogManager.GetCurrentClassLogger();
        private static bool _target_initialized = false;
		public const string DefaultFileAppenderName = "fileTarget";

		#region Events

		/// <summary>
		/// This event receives any message of type Trace
		/// </summary>
		public static event EventHandler<string> OnTrace;

		/// <summary>
		/// This event receives any message of type Debug
		/// </summary>
		public static event EventHandler<string> OnDebug;
		/// <summary>
		/// This event receives any message of type Info
		/// </summary>
		public static event EventHandler<string> OnInfo;

		/// <summary>
		/// This event receives any message of type Warn
		/// </summary>
		public static event EventHandler<string> OnWarn;

		/// <summary>
		/// This event receives any message of type Error
		/// </summary>
		public static event EventHandler<string> OnError;

		/// <summary>
		/// This event receives any message of type Fatal
		/// </summary>
		public static event EventHandler<string> OnFatal;

		#endregion

		public const string StartMarker = "*** Starting Application ***";
        public const string ShutDownMarker = "*** Shutting Down Application ***";

        public static NLog.Logger Logger
        {
            get
            {
                return Log;
            }
        }

        /// <summary>
        /// Neither parameter is used; the only effect is logging the process command line.
        /// </summary>
        public static void ChangeLogFileName(string logFullFilename, string appenderName = DefaultFileAppenderName)
        {
            Log.Info(String.Join(" ", Environment.GetCommandLineArgs()));
        }

        /// <summary>
        /// Always returns an empty string whatever appender name is passed.
        /// </summary>
        public static string GetLogFileName(string appenderName = DefaultFileAppenderName)
        {
            return string.Empty;
        }

        /// <summary>
        /// Must be called at the beggining of the software
        /// </summary>
        /// <param name="logFullFilename"></param>
        /// <param name="appenderName">"The NLog appender name"</param>
        public static void Init(string companyFolderName, string applicationFolderName, string logFullFilename = "", string appenderName = DefaultFileAppenderName)
        {
            // The start marker is written before the command line so each run in the log begins
            // with a recognisable line.
            Log.Info(StartMarker);
            Log.Info(String.Join(" ", Environment.GetCommandLineArgs()));
        }

        public static void ShuttingDown()
        {
            Log.Info(ShutDownMarker);
        }
		/// <summary>
		/// Whenever this method is called the expectation is that all threads are blocked and all messages must be processed right away
		/// </summary>
		/// <param name="logEvent"></param>
		public static void IncommingLogMessage(LogEventInfo logEvent)
		{
			// Exactly one event fires for each message; a level outside these six raises nothing.
			if (logEvent.Level == LogLevel.Trace)
			{
				// The sender is null because the events are static.
				OnTrace?.Invoke(null, logEvent.FormattedMessage);
			}
			else if (logEvent.Level == LogLevel.Debug)
			{
				OnDebug?.Invoke(null, logEvent.FormattedMessage);
			}
			else if (logEvent.Level == LogLevel.Info)
			{
				OnInfo?.Invoke(null, logEvent.FormattedMessage);
			}
			else if (logEvent.Level == LogLevel.Warn)
			{
				OnWarn?.Invoke(null, logEvent.FormattedMessage);
			}
			else if (logEvent.Level == LogLevel.Error)
			{
				OnError?.Invoke(null, logEvent.FormattedMessage);
			}
			else if (logEvent.Level == LogLevel.Fatal)
			{
				OnFatal?.Invoke(null, logEvent.FormattedMessage);
			}
		}

	}
}
