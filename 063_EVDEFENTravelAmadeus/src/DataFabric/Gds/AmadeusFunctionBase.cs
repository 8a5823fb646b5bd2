/*
 * Base for Amadeus GDS functions that fills in the error-handling tables the generic function base
 * uses. These cover the retry count and intervals, and the response texts that lead to repeat,
 * delay, stop, break, postpone, freeze, reconnect or reopen handling. Built-in lists come from
 * AmadeusSettings, postpone symptoms come from AmadeusFunctionErrors, and every custom list here
 * is empty.
 */
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.AdditionalCommands;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public abstract class AmadeusFunctionBase<TAnswer>
        : GdsFunctionBase<TAnswer>
        where TAnswer : class, new()
    {
        /// <summary>
        /// Subclasses supply only the name, function type, session and optionally the changed
        /// booking part. The two base arguments in between are always null.
        /// </summary>
        protected AmadeusFunctionBase(string functionName, GdsFunctionTypeEnum functionType, AmadeusSession session, GdsBookingPartEnum bookChangedPart = GdsBookingPartEnum.Undefined)
            : base(functionName, null, null, functionType, session, bookChangedPart)
        {
        }

        /// <summary>
        /// The constructor accepts only an AmadeusSession, which is what lets this cast succeed for
        /// the session given there.
        /// </summary>
        protected AmadeusSession ASession => (AmadeusSession)_session;

        protected override int MaxRepeatCount => AmadeusSettings.AmadeusResponsesRepeats;

        /// <summary>
        /// A response matching either listed text counts as success. The IgnoreCommand is sent as a
        /// special command and the result is logged at INFO. A new array is built on each read.
        /// </summary>
        protected override GdsSpecialCommandSymptom[] SpecialCommandBuiltInResponses => new[] {
            new GdsSpecialCommandSymptom(new[] { "FINISH OR IGNORE", "31|Application" },
            (errorText, a, errorShortMessage, errorDescription) => AnalyzeErrorResult.CallSpecialCommand(
                    errorText, AnalyzeErrorResultEnum.Sucess, LogLevelEnum.INFO, new IgnoreCommand(), errorShortMessage, errorDescription))
        };

        /// <summary>
        /// These properties read AmadeusSettings each time they are accessed, so values are taken
        /// at use time rather than captured at construction.
        /// </summary>
        protected override string[] BrokenConnectionBuiltinResponses => AmadeusSettings.BrokenConnectionBuiltInResponses;
        protected override string[] TerminateConnectionBuiltInResponses => AmadeusSettings.TerminateConnectionBuiltInResponses;
        protected override string[] NoBookingBuiltInResponses => AmadeusSettings.NoBookingBuiltInResponses;
        /// <summary>
        /// With the custom lists empty, only the built-in settings lists drive these reactions.
        /// </summary>
        protected override string[] ToStopFurtherProcessingCustomResponses => new string[] { };
        protected override string[] ToStopFurtherProcessingBuiltInResponses => AmadeusSettings.ToStopFurtherProcessingBuiltInResponses;
        protected override string[] NoRepeatCustomResponses => new string[] { };
        protected override string[] NoRepeatBuiltInResponses => AmadeusSettings.NoRepeatBuiltInResponses;
        protected override string[] ToRepeatWithoutErrorBuiltInResponses => AmadeusSettings.ToRepeatWithoutErrorBuiltInResponses;
        protected override string[] ToRepeatWithoutErrorCustomResponses => new string[] { };
        protected override string[] ToRepeatWithDelayCustomResponses => new string[] { };
        protected override string[] ToRepeatWithDelayBuiltInResponses => AmadeusSettings.ToRepeatWithDelayBuiltInResponses;
        protected override string[] ToRepeatWithLargeDelayBuiltInResponses => AmadeusSettings.ToRepeatWithLargeDelayBuiltInResponses;
        protected override string[] BreakProcessingCustomResponses => new string[] { };
        protected override string[] BreakProcessingBuiltInResponses => AmadeusSettings.BreakProcessingBuiltInResponses;
        protected override string[] EmailNotifiedErrorResponses => AmadeusSettings.EmailNotifiedErrorResponses;
        protected override string[] LogAsWarningResponses => AmadeusSettings.LogAsWarningResponses;
        protected override string[] SimultaneousChangesResponses => AmadeusSettings.SimultaneousChangesResponses;

        protected override string[] ReopenPnrBuiltinResponses => AmadeusSettings.ReopenPnrBuiltinResponses;

        /// <summary>
        /// Each read rebuilds the symptom array from the current settings.
        /// </summary>
        protected override GdsPostponeSymptom[] PostponeBuiltInResponses => AmadeusFunctionErrors.PostponeBuiltInResponses;
        protected override GdsPostponeSymptom[] PostponeCustomResponses => new GdsPostponeSymptom[0];

        protected override GdsErrorReactionSetting[] FreezeGdsBuiltInResponses => AmadeusSettings.FreezeGdsBuiltInResponses;
        protected override GdsPostponeSymptom[] FreezeGdsCustomResponses => new GdsPostponeSymptom[0];

        /// <summary>
        /// Both intervals are set in seconds; for example, a setting of 5 gives a 5-second wait
        /// between repeats.
        /// </summary>
        protected override System.TimeSpan RepeatInterval => System.TimeSpan.FromSeconds(AmadeusSettings.AmadeusResponsesRepeatInterval);
        protected override System.TimeSpan LargeRepeatInterval => System.TimeSpan.FromSeconds(AmadeusSettings.AmadeusResponsesLargeRepeatInterval);
    }
}
