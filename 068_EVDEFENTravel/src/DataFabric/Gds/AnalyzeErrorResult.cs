/*
 * Describes the outcome of analysing an error as a set of AnalyzeErrorResultEnum flags, a log
 * level and messages, plus timings and optional extra commands. The constructors are private, so
 * instances come only from the static factories and the two shared instances. Each factory pairs a
 * fixed flag combination with a log level. It fills in only the timing fields its case needs.
 * Consumers read the flags, use NoFatalError to tell whether processing may go on, and use ToDump
 * or ToString to log or serialize the result.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class AnalyzeErrorResult
    {
        /// <summary>
        /// Upper bound enforced by the Delay setter; any requested repeat delay above 180 seconds
        /// is cut down to this value.
        /// </summary>
        private readonly static TimeSpan MaxDelay = TimeSpan.FromSeconds(180);
        /// <summary>
        /// Backing field for Delay, so the setter can clamp the value before storing it.
        /// </summary>
        private TimeSpan _delay;

        public static AnalyzeErrorResult Ok()
        {
            return new AnalyzeErrorResult();
        }

        /// <summary>
        /// Sets only the Error flag and logs at DEBUG. Error sets the same flag and logs at ERROR,
        /// and NoRepeat adds the NoRepeat flag.
        /// </summary>
        public static AnalyzeErrorResult Repeat(string errorMsg, string errorShortMsg = null, string errorDescription = null)
        {
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error, LogLevelEnum.DEBUG) { ErrorDescription = errorDescription };
        }

        public static AnalyzeErrorResult Error(string errorMsg, string errorShortMsg = null, string errorDescription = null)
        {
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error, LogLevelEnum.ERROR) { ErrorDescription = errorDescription };
        }
        /// <summary>
        /// The delay is assigned through the Delay setter, so a value such as 300 seconds is stored
        /// as 180 seconds.
        /// </summary>
        public static AnalyzeErrorResult Repeat(string errorMsg, TimeSpan repeatDelay, string errorShortMsg = null, string errorDescription = null)
        {
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error, LogLevelEnum.DEBUG) { Delay = repeatDelay, ErrorDescription = errorDescription };
        }
        /// <summary>
        /// NoRepeat and NoRepeatInfo set the same flags and differ only in log level: WARN here,
        /// DEBUG there.
        /// </summary>
        public static AnalyzeErrorResult NoRepeat(string errorMsg, string errorShortMsg = null, string errorDescription = null)
        {
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.NoRepeat, LogLevelEnum.WARN) { ErrorDescription = errorDescription };
        }

        public static AnalyzeErrorResult NoRepeatInfo(string errorMsg, string errorShortMsg = null, string errorDescription = null)
        {
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.NoRepeat, LogLevelEnum.DEBUG) { ErrorDescription = errorDescription };
        }

        /// <summary>
        /// Uses the Break flag without Error; logAsWarning only lowers the log level from ERROR to
        /// WARN.
        /// </summary>
        public static AnalyzeErrorResult Break(string errorMsg, bool logAsWarning = false, string errorShortMsg = null, string errorDescription = null)
        {
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Break, logAsWarning ? LogLevelEnum.WARN : LogLevelEnum.ERROR) { ErrorDescription = errorDescription };
        }

        public static AnalyzeErrorResult ReportNoObjectInGds(string errorMsg, string errorShortMsg = null, string errorDescription = null)
        {
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.NoRepeat | AnalyzeErrorResultEnum.NoInfoInGds, LogLevelEnum.WARN) { ErrorDescription = errorDescription };
        }

        /// <summary>
        /// Sets PostponeDelay and leaves Delay at zero; a null postponeToFatalStopInterval is
        /// stored as null.
        /// </summary>
        public static AnalyzeErrorResult Postpone(string errorMsg, TimeSpan postponeDelay, TimeSpan? postponeToFatalStopInterval = null,
            string errorShortMsg = null, string errorDescription = null
        )
        {
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Break, LogLevelEnum.DEBUG) { PostponeDelay = postponeDelay, PostponeToFatalStopInterval = postponeToFatalStopInterval, ErrorDescription = errorDescription };
        }

        public static AnalyzeErrorResult CallSpecialCommand(string errorMsg, AnalyzeErrorResultEnum errorResult, LogLevelEnum logLevel, IAdditionalGdsCommand[] commands, string errorShortMsg = null, string errorDescription = null, TimeSpan repeatDelay = default)
        {
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, errorResult, logLevel) { AdditionalCommands = commands, Delay = repeatDelay, ErrorDescription = errorDescription };
        }

        /// <summary>
        /// Wraps the single command in a one-element array and delegates to the array overload.
        /// </summary>
        public static AnalyzeErrorResult CallSpecialCommand(string errorMsg, AnalyzeErrorResultEnum errorResult, LogLevelEnum logLevel, IAdditionalGdsCommand command, string errorShortMsg = null, string errorDescription = null, TimeSpan repeatDelay = default)
        {
            return CallSpecialCommand(errorMsg, errorResult, logLevel, new[] { command }, errorShortMsg, errorDescription, repeatDelay);
        }
        /// <summary>
        /// Unlike the other factories, this one sets no ErrorDescription, and it uses
        /// BreakProcessing as its only flag.
        /// </summary>
        public static AnalyzeErrorResult CallSpecialCommandWithPostpone(string errorMsg, LogLevelEnum logLevel, IAdditionalGdsCommand command, string errorShortMsg, TimeSpan postponeDelay, TimeSpan postponeToFatalStopInterval)
        {
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.BreakProcessing, logLevel) { AdditionalCommands = new[] { command }, PostponeDelay = postponeDelay, PostponeToFatalStopInterval = postponeToFatalStopInterval };
        }

        public static AnalyzeErrorResult StopFurtherProcessing(string errorMsg, bool logAsWarning, string errorShortMsg = null, string errorDescription = null)
        {
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.NoRepeat | AnalyzeErrorResultEnum.NoFurtherProcessing, logAsWarning ? LogLevelEnum.WARN : LogLevelEnum.ERROR) { ErrorDescription = errorDescription };
        }

        /// <summary>
        /// The same postponeDelay is used both as the freeze length and as the postpone delay, so a
        /// non-zero value also makes NoFatalError false.
        /// </summary>
        public static AnalyzeErrorResult Freeze(string errorMsg, TimeSpan postponeDelay, TimeSpan? postponeToFatalStopInterval = default, string errorShortMsg = null, string errorDescription = null)
        {
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.FreezeGDS, LogLevelEnum.DEBUG) { FreezeGdsAccess = postponeDelay, PostponeDelay = postponeDelay, PostponeToFatalStopInterval = postponeToFatalStopInterval, ErrorDescription = errorDescription };
        }

        /// <summary>
        /// Builds a result from a configured reaction and the current call number. Delay comes from
        /// RepeatPause and is capped by the setter. The postpone values come from
        /// GDSCommonSettings, with the default delay read as minutes.
        /// </summary>
        public static AnalyzeErrorResult FromReaction(string errorMsg, GdsErrorReactionSetting reaction, int callNumber, string errorShortMsg = null, string errorDescription = null)
        {
            var result = AnalyzeErrorResultEnum.Error;
            // Escalates only once callNumber exceeds Repeats. With Repeats 2, call 2 gives 0 and
            // keeps plain Error, while call 3 gives -1 and adds NoRepeat, BreakProcessing and
            // TerminateSession.
            if (reaction.Repeats - callNumber < 0)
                result |= AnalyzeErrorResultEnum.NoRepeat | AnalyzeErrorResultEnum.BreakProcessing | AnalyzeErrorResultEnum.TerminateSession;

            // A set FreezeTime adds FreezeGDS and is copied into FreezeGdsAccess below, so a
            // non-zero freeze makes NoFatalError false even before repeats run out.
            if (reaction.FreezeTime != null)
                result |= AnalyzeErrorResultEnum.FreezeGDS;

            return new AnalyzeErrorResult(errorMsg, errorShortMsg, result, LogLevelEnum.DEBUG)
            {
                FreezeGdsAccess = reaction.FreezeTime ?? TimeSpan.Zero,
                Delay = reaction.RepeatPause ?? TimeSpan.Zero,
                PostponeDelay = TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay),
                PostponeToFatalStopInterval = GDSCommonSettings.DefaultPostponeDelayMax,
                ErrorDescription = errorDescription,
            };
        }

        public static AnalyzeErrorResult Terminate(string errorMsg, string errorShortMsg = null, string errorDescription = null)
        {
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.NoRepeat | AnalyzeErrorResultEnum.TerminateSession, LogLevelEnum.ERROR) { ErrorDescription = errorDescription };
        }

        /// <summary>
        /// Unlike Terminate, this result does not set NoRepeat; it combines TerminateSession with
        /// the BrokenConnection flag.
        /// </summary>
        public static AnalyzeErrorResult BrokenConnection(string errorMsg, string errorShortMsg = null, string errorDescription = null)
        {
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.TerminateSession | AnalyzeErrorResultEnum.BrokenConnection, LogLevelEnum.ERROR) { ErrorDescription = errorDescription };
        }

        public static AnalyzeErrorResult ReOpenPnr(string errorMsg, string errorShortMsg = null, string errorDescription = null)
        {
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.NoRepeat | AnalyzeErrorResultEnum.ReopenPnr, LogLevelEnum.ERROR) { ErrorDescription = errorDescription };
        }

        public static AnalyzeErrorResult SimultaneousChanges(string errorMsg, string errorShortMsg = null, string errorDescription = null)
        {
            return new AnalyzeErrorResult(errorMsg, errorShortMsg, AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.NoRepeat | AnalyzeErrorResultEnum.SimultaneousChanges, LogLevelEnum.ERROR) { ErrorDescription = errorDescription };
        }


        /// <summary>
        /// A single shared instance returned on every access. Its properties have public setters,
        /// so a change made through it is seen by every holder.
        /// </summary>
        public static AnalyzeErrorResult None { get; } = new AnalyzeErrorResult("Unknown error.", "Unknown error.", AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.NoRepeat);

        /// <summary>
        /// Used only by Ok. It leaves the messages null and sets the log level to Ignore.
        /// </summary>
        private AnalyzeErrorResult()
        {
            ErrorResult = AnalyzeErrorResultEnum.OK;
            ErrorLogLevel = LogLevelEnum.Ignore;
        }

        private AnalyzeErrorResult(string errorMsg, string errorShortMsg, AnalyzeErrorResultEnum errorResult, LogLevelEnum logLevel = LogLevelEnum.ERROR)
        {
            ErrorMsg = errorMsg;
            ErrorShortMsg = errorShortMsg;
            ErrorResult = errorResult;
            ErrorLogLevel = logLevel;
        }

        /// <summary>
        /// True for OK. Otherwise it is true only when none of BreakProcessing, NoFurtherProcessing
        /// or TerminateSession is set and no freeze time is recorded. For example, Repeat stays
        /// true, while Terminate or any Freeze with a non-zero delay gives false.
        /// </summary>
        public bool NoFatalError => ErrorResult == AnalyzeErrorResultEnum.OK || ((ErrorResult & (AnalyzeErrorResultEnum.BreakProcessing | AnalyzeErrorResultEnum.NoFurtherProcessing | AnalyzeErrorResultEnum.TerminateSession)) == 0 && FreezeGdsAccess == TimeSpan.Zero);

        public string ErrorMsg { get; set; }

        public string ErrorDescription { get; set; }

        public string ErrorShortMsg { get; set; }

        public LogLevelEnum ErrorLogLevel { get; set; }

        public AnalyzeErrorResultEnum ErrorResult { get; set; }

        public TimeSpan Delay
        {
            get => _delay;
            set
            {
                // Values above MaxDelay are logged at Fatal level and clamped instead of being
                // rejected; zero and negative values are stored unchanged.
                if (value > MaxDelay)
                {
                    Log.ForContext<AnalyzeErrorResult>().Fatal("Trying to set the delay to {RequestedDelay}. This exceeds the internal limit of {MaxDelay}. Delay is reduced to the upper limit", value, MaxDelay);
                    _delay = MaxDelay;
                    return;
                }

                _delay = value;
            }
        }

        public TimeSpan PostponeDelay { get; set; }

        /// <summary>
        /// Private setters on this and FreezeGdsAccess mean only the factories in this class can
        /// set them, through object initializers.
        /// </summary>
        public TimeSpan? PostponeToFatalStopInterval { get; private set; }

        public TimeSpan FreezeGdsAccess { get; private set; }

        public IAdditionalGdsCommand[] AdditionalCommands { get; set; }

        /// <summary>
        /// Marked obsolete with error set, so any reference fails to compile, and JsonIgnore keeps
        /// it out of JSON output.
        /// </summary>
        [JsonIgnore, Obsolete("Switch to AdditionalCommands", error: true)]
        public string[] SpecialCommand { get; set; }

        /// <summary>
        /// Produces a single line of the form [level:result] message, without the short message,
        /// description or timings.
        /// </summary>
        public override string ToString()
        {
            return $"[{ErrorLogLevel}:{ErrorResult}] {ErrorMsg}";
        }

        public readonly record struct ErrorDump(
            string Msg,
            string ShortMsg,
            string Description,
            string Level,
            string Result,
            TimeSpan? Delay,
            TimeSpan? PostponeDelay,
            TimeSpan? FreezeGdsAccess,
            string[] Commands
        );

        /// <summary>
        /// Flattens the result into a record for logging. Zero durations become null so they drop
        /// out of the dump, and commands are reduced to their names; Commands is null when
        /// AdditionalCommands is null.
        /// </summary>
        public ErrorDump ToDump()
        {
            return new ErrorDump(
                ErrorMsg,
                ShortMsg: ErrorShortMsg,
                Description: ErrorDescription,
                Level: ErrorLogLevel.ToString(),
                Result: ErrorResult.ToString(),
                Delay: Delay == TimeSpan.Zero ? null : Delay,
                PostponeDelay: PostponeDelay == TimeSpan.Zero ? null : PostponeDelay,
                FreezeGdsAccess: FreezeGdsAccess == TimeSpan.Zero ? null : FreezeGdsAccess,
                Commands: AdditionalCommands?.Select(c => c.Name).ToArray()
            );
        }

        /// <summary>
        /// Another shared instance with the same messages, flags and ERROR level as None; it is
        /// likewise returned as one object to every caller.
        /// </summary>
        public static AnalyzeErrorResult Unknown { get; } =
        new AnalyzeErrorResult("Unknown error." , "Unknown error.", AnalyzeErrorResultEnum.Error | AnalyzeErrorResultEnum.NoRepeat, LogLevelEnum.ERROR);
    }
}
