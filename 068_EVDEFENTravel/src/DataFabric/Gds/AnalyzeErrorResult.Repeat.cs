using System;

using Newtonsoft.Json;

using Serilog;

using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;

namespace EVDEFEN.Travel.DataFabric.Gds {
	/// <summary>
	/// Describes how a caller should react to a reservation system call: retry, postpone, freeze
	/// access, stop, reopen the booking or send follow-up commands. ErrorResult holds combinable
	/// flags, and each factory below fixes one combination together with a log level.
	/// </summary>
	public class AnalyzeErrorResult {
		/// <summary>
		/// Upper bound enforced by the Delay setter; any longer retry wait is reduced to 180
		/// seconds and logged as fatal.
		/// </summary>
		private static readonly TimeSpan MaxDelay = TimeSpan.FromSeconds(180);
		
		/// <summary>
		/// One shared instance is returned on every access, and its properties have public setters,
		/// so changing it changes every later user of Unknown.
		/// </summary>
		public static AnalyzeErrorResult Unknown { get; } =
            new AnalyzeErrorResult("Unknown error." , "Unknown error.", AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.NoRepeat, LogLevelEnum.Error);
		
		private TimeSpan _delay;

		/// <summary>
		/// General sussess response. Nothing bad happened and processing should continue without unusual reactions.
		/// </summary>
		/// <returns>New instance</returns>
		public static AnalyzeErrorResult Ok() {
			// Flags OK with Trace log level; every timing is zero and there are no messages or
			// commands.
			return new AnalyzeErrorResult();
		}

		/// <summary>
		/// Operation was not successfull. Retry the request after a default time interval.
		/// </summary>
		/// <param name="errorMsg">Text of the error message to be logged</param>
		/// <param name="errorShortMsg">Text of the short error message</param>
		/// <param name="errorDescription">Detailed error description including parameters of the failed call, etc.</param>
		/// <returns>New instance</returns>
		public static AnalyzeErrorResult Repeat(string errorMsg, string errorShortMsg = null, string errorDescription = null)
		{
            // Only the Error flag is set, without NoRepeat, so the caller may retry. Delay stays
            // zero, which leaves the interval to the caller's default.
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error, LogLevelEnum.Info) {ErrorDescription = errorDescription};
		}
		
		/// <summary>
		/// Same flags as Repeat, so it is still retryable, but it is logged at Error level instead
		/// of Info.
		/// </summary>
		public static AnalyzeErrorResult Error(string errorMsg, string errorShortMsg = null, string errorDescription = null)
		{
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error, LogLevelEnum.Error) {ErrorDescription = errorDescription};
		}

		/// <summary>
		/// Operation was not successfull. Retry the request after the specified time interval.
		/// </summary>
		/// <param name="errorMsg">Text of the error message to be logged</param>
		/// <param name="repeatDelay">Time interval to wait before retrying</param>
		/// <param name="errorShortMsg">Text of the short error message</param>
		/// <param name="errorDescription">Detailed error description including parameters of the failed call, etc.</param>
		/// <returns>New instance</returns>
		public static AnalyzeErrorResult Repeat(string errorMsg, TimeSpan repeatDelay, string errorShortMsg = null, string errorDescription = null)
		{
            // Delay passes through its setter, so a value above 180 seconds is reduced to 180
            // seconds.
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error, LogLevelEnum.Info)
            {
                Delay            = repeatDelay,
                ErrorDescription = errorDescription
            };
		}

		/// <summary>
		/// The operation was not successfull. The request had semantic errors.
		/// Unless there is a handler that is able to process this response, the application should terminate processing the booking.
		/// </summary>
		/// <param name="errorMsg">Text of the error message to be logged</param>
		/// <param name="errorShortMsg">Text of the short error message</param>
		/// <param name="errorDescription">Detailed error description including parameters of the failed call, etc.</param>
		/// <returns>New instance</returns>
		public static AnalyzeErrorResult NoRepeat(string errorMsg, string errorShortMsg = null, string errorDescription = null)
		{
            // NoRepeat marks the error as not worth retrying, yet NoFatalError stays true because
            // none of the stop flags is set.
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.NoRepeat, LogLevelEnum.Warning) {ErrorDescription = errorDescription};
		}

		/// <summary>
		/// The operation was not successfull. The request had semantic errors.
		/// Unless there is a handler that is able to process this response, the application should terminate processing the booking.
		/// The error was already anticipated, so there is no issue as such. We will log this error as information.
		/// </summary>
		/// <param name="errorMsg">Text of the error message to be logged</param>
		/// <param name="errorShortMsg">Text of the short error message</param>
		/// <param name="errorDescription">Detailed error description including parameters of the failed call, etc.</param>
		/// <returns>New instance</returns>
		public static AnalyzeErrorResult NoRepeatInfo(string errorMsg, string errorShortMsg = null, string errorDescription = null)
		{
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.NoRepeat, LogLevelEnum.Info) {ErrorDescription = errorDescription};
		}

		/// <summary>
		/// Timelimitexceeded response from GDS.
		/// </summary>
		/// <param name="errorMsg">Text of the error message to be logged</param>
		/// <param name="logAsWarning">If set to TRUE, the message will be logged with WARN severity</param>
		/// <param name="errorShortMsg">Text of the short error message</param>
		/// <param name="errorDescription">Detailed error description including parameters of the failed call, etc.</param>
		/// <returns>New instance</returns>
		public static AnalyzeErrorResult Break(string errorMsg, bool logAsWarning = false, string errorShortMsg = null, string errorDescription = null)
		{
            // Uses Break alone, without the Error flag. A check for Error will therefore not match
            // this result.
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Break, logAsWarning ? LogLevelEnum.Warning : LogLevelEnum.Error) {ErrorDescription = errorDescription};
		}
		
		/// <summary>
		/// The operation was not successfull. The request had semantic errors.
		/// 
		/// This result indicates that the specified object could not be identified in target GDS.
		/// It has all possible signs of data integrity issue and additional error handling may be required.
		/// </summary>
		/// <param name="errorMsg">Text of the error message</param>
		/// <param name="errorShortMsg">Text of the short error message</param>
		/// <param name="errorDescription">Detailed error description including parameters of the failed call, etc.</param>
		/// <returns>New instance</returns>
		public static AnalyzeErrorResult ReportNoObjectInGds(string errorMsg, string errorShortMsg = null, string errorDescription = null)
		{
            // NoInfoInGds lets a handler tell an object missing from the reservation system apart
            // from other non-repeatable errors.
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.NoRepeat | AnalyzeErrorResultEnum.NoInfoInGds, LogLevelEnum.Warning) {ErrorDescription = errorDescription};
		}

		/// <summary>
		/// The operation was not successfull. The request had semantic errors.
		/// Unless there is a handler that is able to process this response, the application should terminate processing the booking.
		/// The errors should be processed later. It is natively logged as information - no further action required.
		/// </summary>
		/// <param name="errorMsg">Text of the error message to be logged</param>
		/// <param name="postponeDelay">Time interval to wait before retrying the operation.</param>
		/// <param name="postponeToFatalStopInterval">Time interval before the issue needs to be resolved</param>
		/// <param name="errorShortMsg">Text of the short error message</param>
		/// <param name="errorDescription">Detailed error description including parameters of the failed call, etc.</param>
		/// <returns>New instance</returns>
		public static AnalyzeErrorResult Postpone(string errorMsg, TimeSpan postponeDelay, TimeSpan? postponeToFatalStopInterval = null, string errorShortMsg = null, string errorDescription = null)
		{
            // Delay stays zero; the wait is carried by PostponeDelay. A null fatal interval leaves
            // the limit to the caller.
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Break, LogLevelEnum.Info)
            {
                PostponeDelay               = postponeDelay,
                PostponeToFatalStopInterval = postponeToFatalStopInterval,
                ErrorDescription            = errorDescription
            };
		}

		/// <summary>
		/// Need to call a special command.
		/// </summary>
		/// <param name="errorMsg">Text of the error message to be logged</param>
		/// <param name="errorResult">Target error state</param>
		/// <param name="logLevel">Logging level</param>
		/// <param name="commands">Commands to be sent to the GDS</param>
		/// <param name="errorShortMsg">Text of the short error message</param>
		/// <param name="errorDescription">Detailed error description including parameters of the failed call, etc.</param>
		/// <returns>New instance</returns>
		public static AnalyzeErrorResult CallSpecialCommand(string errorMsg, AnalyzeErrorResultEnum errorResult, LogLevelEnum logLevel, IAdditionalGdsCommand[] commands, string errorShortMsg = null, string errorDescription = null, TimeSpan repeatDelay = default) {
			// A default repeatDelay of zero means no wait. A value above 180 seconds is reduced by
			// the Delay setter.
			return new AnalyzeErrorResult(errorMsg, errorShortMsg, errorResult, logLevel) {
				AdditionalCommands = commands, Delay = repeatDelay, ErrorDescription = errorDescription
			};
		}
		/// <summary>
		/// Need to call a special command.
		/// </summary>
		/// <param name="errorMsg">Text of the error message to be logged</param>
		/// <param name="errorResult">Target error state</param>
		/// <param name="logLevel">Logging level</param>
		/// <param name="command">Command to be sent to the GDS</param>
		/// <param name="errorShortMsg">Text of the short error message</param>
		/// <param name="errorDescription">Detailed error description including parameters of the failed call, etc.</param>
		/// <returns>New instance</returns>
		public static AnalyzeErrorResult CallSpecialCommand(string errorMsg, AnalyzeErrorResultEnum errorResult, LogLevelEnum logLevel, IAdditionalGdsCommand command, string errorShortMsg = null, string errorDescription = null, TimeSpan repeatDelay = default) {
			// Wraps the single command in a one-element array, so AdditionalCommands is never null
			// on this path.
			return CallSpecialCommand(errorMsg, errorResult, logLevel, new []{command}, errorShortMsg, errorDescription, repeatDelay);
		}
		
		/// <summary>
		/// Need to call a special command. Repeat processing after a specified time.
		/// Response is not expected to be useful later, so it may not be postponed.
		/// If it needs to be sent several times, each should be sent with a separate call.
		/// </summary>
		/// <param name="errorMsg">Text of the error message to be logged</param>
		/// <param name="logLevel">Logging level</param>
		/// <param name="command">Command to be sent to the GDS</param>
		/// <param name="errorShortMsg">Text of the short error message</param>
		/// <param name="postponeDelay">Time interval to wait before retrying to send the command.</param>
		/// <param name="postponeToFatalStopInterval">Time interval before the issue needs to be resolved</param>
		/// <returns>New instance</returns>
		public static AnalyzeErrorResult CallSpecialCommandWithPostpone(string errorMsg,  LogLevelEnum logLevel, IAdditionalGdsCommand command,
			string errorShortMsg, TimeSpan postponeDelay, TimeSpan postponeToFatalStopInterval) {
			// BreakProcessing makes NoFatalError false. No ErrorDescription parameter exists here,
			// so that property stays null.
			AnalyzeErrorResult result = new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.BreakProcessing, logLevel) {
				AdditionalCommands          = new []{command},
				PostponeDelay               = postponeDelay,
				PostponeToFatalStopInterval = postponeToFatalStopInterval
			};
			return result;
		}
		
		/// <summary>
		/// The operation was not successfull. The request had semantic errors.
		/// Unless there is a handler that is able to process this response, the application should terminate processing the booking.
		/// No point dealing with this - can't change anything.
		/// The errors should not be processed later.
		/// </summary>
		/// <param name="errorMsg">Text of the error message to be logged</param>
		/// <param name="logAsWarning">Should the error be logged with WARNING severity - information in any case available</param>
		/// <param name="errorShortMsg">Text of the short error message</param>
		/// <param name="errorDescription">Detailed error description including parameters of the failed call, etc.</param>
		/// <returns>New instance</returns>
		public static AnalyzeErrorResult StopFurtherProcessing(string errorMsg, bool logAsWarning, string errorShortMsg = null, string errorDescription = null) {
			// NoFurtherProcessing makes NoFatalError false, unlike NoRepeat alone.
			return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.NoRepeat | AnalyzeErrorResultEnum.NoFurtherProcessing, logAsWarning ? LogLevelEnum.Warning : LogLevelEnum.Error) {ErrorDescription = errorDescription};
		}

		/// <summary>
		/// Request GDS access is denied for a specified time, but the operation can be done later.
		/// This access block is on purpose to keep GDS safe.
		/// The errors should be processed later. It is natively logged as information - no further action required.
		/// </summary>
		/// <param name="errorMsg">Text of the error message to be logged</param>
		/// <param name="postponeDelay">Time interval to wait before retrying the operation.</param>
		/// <param name="postponeToFatalStopInterval">Time interval before the issue needs to be resolved</param>
		/// <param name="errorShortMsg">Text of the short error message</param>
		/// <param name="errorDescription">Detailed error description including parameters of the failed call, etc.</param>
		/// <returns>New instance</returns>
		public static AnalyzeErrorResult Freeze(string errorMsg, TimeSpan postponeDelay, TimeSpan? postponeToFatalStopInterval = null, string errorShortMsg = null, string errorDescription = null)
		{
            // FreezeGdsAccess and PostponeDelay both take postponeDelay, which keeps the rule that
            // FreezeGdsAccess equals the freeze interval whenever FreezeGDS is set.
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.FreezeGDS, LogLevelEnum.Info)
            {
                FreezeGdsAccess             = postponeDelay,
                PostponeDelay               = postponeDelay,
                PostponeToFatalStopInterval = postponeToFatalStopInterval,
                ErrorDescription            = errorDescription
            };
		}
		
		/// <summary>
		/// Creates an instance based on the configured settings.
		/// </summary>
		/// <param name="errorMsg">Text of the error message to be logged</param>
		/// <param name="reaction">Error reaction settings</param>
		/// <param name="callNumber">Number of the call that produces the error</param>
		/// <param name="errorShortMsg">Text of the short error message</param>
		/// <param name="errorDescription">Detailed error description including parameters of the failed call, etc.</param>
		/// <returns>New instance</returns>
		public static AnalyzeErrorResult FromReaction(string errorMsg, GdsErrorReactionSetting reaction, int callNumber, string errorShortMsg = null, string errorDescription = null)
		{
			// The result always carries Error and is logged at Info level, whatever the reaction
			// says.
			AnalyzeErrorResultEnum error = AnalyzeErrorResultEnum.Error;
			// Retries are exhausted only once callNumber exceeds Repeats. For example, with
			// Repeats 3, call 3 is still retryable and call 4 stops and terminates the session.
			if (reaction.Repeats - callNumber < 0)
				error |= AnalyzeErrorResultEnum.NoRepeat | AnalyzeErrorResultEnum.BreakProcessing | AnalyzeErrorResultEnum.TerminateSession;

			// Any configured freeze time, even zero, sets FreezeGDS. NoFatalError, however, checks
			// FreezeGdsAccess against zero, not the flag.
			if (reaction.FreezeTime != null)
				error |= AnalyzeErrorResultEnum.FreezeGDS;

			// PostponeDelay is built with TimeSpan.FromMinutes, so DefaultPostponeDelay is read as
			// minutes. Delay passes through the setter's 180-second limit.
			return new AnalyzeErrorResult(errorMsg, errorShortMsg, error, LogLevelEnum.Info)
			{
				FreezeGdsAccess             = reaction.FreezeTime ?? TimeSpan.Zero,
				Delay                       = reaction.RepeatPause ?? TimeSpan.Zero,
				PostponeDelay               = TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay),
				PostponeToFatalStopInterval = GDSCommonSettings.DefaultPostponeDelayMax,
				ErrorDescription            = errorDescription
			};
		}
		
		/// <summary>
		/// The control should be requested immediately to avoid any data corruption or inappropriate request parameters.
		/// All request parameters should be analyzed and some inappropriate requests can be removed from the processing.
		/// </summary>
		/// <param name="errorMsg">Text of the error message to be logged</param>
		/// <param name="errorShortMsg">Text of the short error message</param>
		/// <param name="errorDescription">Detailed error description including parameters of the failed call, etc.</param>
		/// <returns>New instance</returns>
		public static AnalyzeErrorResult Terminate(string errorMsg, string errorShortMsg = null, string errorDescription = null) {
			// TerminateSession without BreakProcessing. NoFatalError still becomes false.
			return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.NoRepeat | AnalyzeErrorResultEnum.TerminateSession, LogLevelEnum.Error) {ErrorDescription = errorDescription};
		}
		
		/// <summary>
		/// If the application is unable to recover a broken connection with the host, all tasks of the broken connection should be terminated.
		/// No semantic or other errors, only connectivity failures that isn't operation specific, but session specific.
		/// Media stops on specific pooling are an example. We try till we succeed or till the service 'commits suicide'.
		/// </summary>
		/// <param name="errorMsg">Text of the error message to be logged</param>
		/// <param name="errorShortMsg">Text of the short error message</param>
		/// <param name="errorDescription">Detailed error description including parameters of the failed call, etc.</param>
		/// <returns>New instance</returns>
		public static AnalyzeErrorResult BrokenConnection(string errorMsg, string errorShortMsg = null, string errorDescription = null) {
			// Unlike Terminate, NoRepeat is not set. The connection failure is session-wide, so
			// retrying after reconnecting stays allowed.
			return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.TerminateSession | AnalyzeErrorResultEnum.BrokenConnection, LogLevelEnum.Error) {ErrorDescription = errorDescription};
		}
		
		/// <summary>
		/// Needs to confirm availability of the service or state of the reservation in PNR immediately.
		/// This response can't be handled later and lost response from the host result with data corruption.
		/// </summary>
		/// <param name="errorMsg">Text of the error message to be logged</param>
		/// <param name="errorShortMsg">Text of the short error message</param>
		/// <param name="errorDescription">Detailed error description including parameters of the failed call, etc.</param>
		/// <returns>New instance</returns>
		public static AnalyzeErrorResult ReOpenPnr(string errorMsg, string errorShortMsg = null, string errorDescription = null) {
			// ReopenPnr tells the caller to re-read the booking at once rather than retry or
			// postpone.
			return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.NoRepeat | AnalyzeErrorResultEnum.ReopenPnr, LogLevelEnum.Error) {ErrorDescription = errorDescription};
		}

		private AnalyzeErrorResult() {
			this.ErrorResult   = AnalyzeErrorResultEnum.OK;
			this.ErrorLogLevel = LogLevelEnum.Trace;
		}

        /// <summary>
        /// Delay, PostponeDelay and FreezeGdsAccess start at zero. Factories set them through
        /// object initializers after this runs.
        /// </summary>
        private AnalyzeErrorResult(string errorMsg, string errorShortMsg, AnalyzeErrorResultEnum errorResult, LogLevelEnum logLevel = LogLevelEnum.Error) {
			this.ErrorMsg      = errorMsg;
			this.ErrorShortMsg = errorShortMsg;
			this.ErrorResult   = errorResult;
			this.ErrorLogLevel = logLevel;
		}
		
		/// <summary>
		/// True for OK, or when no stop flag is set and no freeze interval is present. A result
		/// carrying FreezeGDS with a zero FreezeGdsAccess still counts as non-fatal.
		/// </summary>
		public bool NoFatalError => ErrorResult == AnalyzeErrorResultEnum.OK || 
		                            (ErrorResult & (AnalyzeErrorResultEnum.BreakProcessing | AnalyzeErrorResultEnum.NoFurtherProcessing | AnalyzeErrorResultEnum.TerminateSession)) == 0 
		                            && FreezeGdsAccess == TimeSpan.Zero;

		/// <summary>
		/// Text of the error message
		/// </summary>
		public string ErrorMsg { get; set; }
		
		/// <summary>
		/// Detailed error description including parameters of the failed call, etc.
		/// </summary>
		public string ErrorDescription { get; set; }
		
		/// <summary>
		/// Text of the short error message to be presented to the end user. Should not contain any sensitive information.
		/// </summary>
		public string ErrorShortMsg { get; set; }
		
		/// <summary>
		/// Level of the error being logged.
		/// </summary>
		public LogLevelEnum ErrorLogLevel { get; set; }

		/// <summary>
		/// Flags indicating result of the operation.
		/// </summary>
		public AnalyzeErrorResultEnum ErrorResult { get; set; }

		/// <summary>
		/// Interval before the request should be repeated.
		/// </summary>
		public TimeSpan Delay {
			get
			{
				return _delay;
			}

			set
			{
				// A negative value is not checked and is stored as given.
				if (value > MaxDelay) {
					Log.ForContext<AnalyzeErrorResult>().Fatal(
						"Trying to set the delay to {RequestedDelay}. This exceeds the internal limit of {MaxDelay}. Delay is reduced to the upper limit"
						, value, MaxDelay);
					_delay = MaxDelay;
				}
				else {
					_delay = value;
				}
			}
		}

		/// <summary>
		/// Interval for GdsAccess.FreezeTime
		/// Must be equal to the value of Freeze parameter if <see cref="ErrorResult"/> has <see cref="AnalyzeErrorResultEnum.FreezeGDS"/>
		/// </summary>
		public TimeSpan FreezeGdsAccess { get; private set; }

		/// <summary>
		/// Postpone interval.
		/// </summary>
		public TimeSpan PostponeDelay { get; set; }

		/// <summary>
		/// Time limit for postponed error that needs to be changed to processing error and halt the service.
		/// </summary>
		public TimeSpan? PostponeToFatalStopInterval { get; private set; }

		/// <summary>
		/// Need to call special command if not null or empty.
		/// </summary>
		public IAdditionalGdsCommand[] AdditionalCommands { get; set; }

		/// <summary>
		/// Marked obsolete with error set to true, so any use fails to compile. JsonIgnore keeps it
		/// out of serialized output.
		/// </summary>
		[Obsolete("Switch to AdditionalCommands", true), JsonIgnore]
		public string[] SpecialCommand {
			get;set;
		}

		public override string ToString()
		{
			return $"[{ErrorLogLevel}:{ErrorResult}] {ErrorMsg}";
		}
	}
}
