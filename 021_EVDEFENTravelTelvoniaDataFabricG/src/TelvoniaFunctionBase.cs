using System;
using System.Linq;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    /// <summary>
    /// Base for Telvonia service calls; it supplies retry counts, delays and the response lists that
    /// decide whether an error is repeated, postponed, frozen or stops processing, taking most of
    /// them from TelvoniaSettings.
    /// </summary>
    public abstract class TelvoniaFunctionBase<TAnswer> : GdsFunctionBase<TAnswer>
        where TAnswer : class, new()
    {
        protected readonly ITelvoniaConnectionParamsRO _credentials;
        private static volatile GdsSpecialCommandSymptom[] _specialCommandBuiltInResponses;
        private static GdsPostponeSymptom[] _postponeCustomResponses;
        private static GdsPostponeSymptom[] _freezeGdsCustomResponses;

        public virtual TelvoniaSession RealGdsSession => (TelvoniaSession) _session;
        protected TelvoniaFunctionBase(
            String functionName,
            String soapActionName,
            String soapServiceName,
            GdsFunctionTypeEnum functionType,
            TelvoniaSession session,
            GdsBookingPartEnum bookChangedPart = GdsBookingPartEnum.AnyModified
            ) : base(
                   functionName,
                   soapActionName,
                   soapServiceName,
                   functionType,
                   session,
                   bookChangedPart
            )
        {
            // The credentials are read once at construction; a null value is only logged at debug
            // level and does not stop construction.
            _credentials = session.GdsConnectionParams;
            try
            {
                if (_credentials == null)
                {
                    Serilog.Log.Debug("ERROR (#13340): Unexpected readonly _credentials == null here from session.GdsConnectionParams (is it initialized?), session.GdsConnectionParams IATA is {IATA}, Trace is {Trace}.", 
                    session.GdsConnectionParams?.IATA, session.GdsConnectionParams?.Trace);
                       Serilog.Log.Debug("ERROR (#13340): Session initialization debug marks are: IsCalledMark13340_OnCreateSessionAsync={IsCalledMark13340_OnCreateSessionAsync},  IsCalledMark13340_OnSwitchPccAsync={IsCalledMark13340_OnSwitchPccAsync}}",
                           session.IsCalledMark13340_OnCreateSessionAsync, session.IsCalledMark13340_OnSwitchPccAsync);

                }
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so a failure while logging still fails
                // construction of the call.
                throw; //Fail the function call
            }
        }

        protected TelvoniaSession session => (TelvoniaSession) _session;

        protected override Boolean OnBefore()
        {
            return base.OnBefore();
        }

        /// <summary>
        /// Returns the number of times we should try to retry an operation after a responses containing a parameter of <see cref="SoapResponseParameterEnum.TelvoniaResponse" /> type and that signals a temporary error on the part of GDS is received
        /// </summary>
        protected override Int32 MaxRepeatCount => TelvoniaSettings.TelvoniaResponsesRepeats; 

        #region Various range responses handling configuration

        /// <summary>
        /// Gets the specifications of responses pertaining to special commands, i.e. non-GDS commands, which are sent as sequences of substrings in commands string without changing the state of the session (like GDS commands (Request). Special commands change the session's state by setting certain special flags.
        /// If the error is not mentioned in custom responses and pertains to a special command, it is not repeated if a service session requirement is mentioned (see <see cref="GdsSpecialCommandSymptom.RequiresService"/>), and the flag is set in <see cref="SpecialCommandBuiltInResponses"/> if no action is mentioned.
        /// If no specific actions apply, the processing goes on as usual (to the next GDS command or Postpone test).
        /// It can be null or empty.
        /// </summary>
        protected override GdsSpecialCommandSymptom[] SpecialCommandBuiltInResponses => null;

        /// <summary>
        /// Returns the standard Telvonia GDS errors and warnings, which should be handled as a reason to create new booking. It can be null or empty.
        /// </summary>
        /// <returns>Strings to be compared with string-sympthoms.</returns>
        protected override String[] NoBookingBuiltInResponses => TelvoniaSettings.NoBookingBuiltInResponses;

        protected override String[] BrokenConnectionBuiltinResponses => TelvoniaSettings.BrokenConnectionBuiltInResponses;

        protected override String[] TerminateConnectionBuiltInResponses => TelvoniaSettings.TerminateConnectionBuiltInResponses;

        /// <summary>
        /// The custom response lists are copied with ToArray on each read, so changing the returned
        /// array never alters the settings.
        /// </summary>
        protected override String[] ToStopFurtherProcessingCustomResponses => TelvoniaSettings.ToStopFurtherProcessingCustomResponses.ToArray();

        protected override String[] ToStopFurtherProcessingBuiltInResponses => TelvoniaSettings.ToStopFurtherProcessingBuiltInResponses;

        protected override String[] NoRepeatBuiltInResponses => TelvoniaSettings.NoRepeatBuiltInResponses;

        protected override String[] NoRepeatCustomResponses => TelvoniaSettings.NoRepeatCustomResponses.ToArray();

        protected override String[] ToRepeatWithoutErrorBuiltInResponses => TelvoniaSettings.ToRepeatWithoutErrorBuiltInResponses;

        protected override String[] ToRepeatWithoutErrorCustomResponses => TelvoniaSettings.ToRepeatWithoutErrorCustomResponses.ToArray();

        /// <summary>
        /// This property defines both a set of responses ToRepeatWithDelay (+ the list property specifies the way to repeat a command - with of without delay) and a, the way the responses should be treated
        /// </summary>
        protected override String[] ToRepeatWithDelayCustomResponses => TelvoniaSettings.ToRepeatWithDelayCustomResponses.ToArray();

        /// <summary>
        /// Returns the standard TelvoniaSettings GDS errors and warnings that should be handled as a reason to repeat the command with a little delay, if a number of attempts is not exceeded. It can be null or empty.
        /// In now implementation if an error must be checked on the contextual basis, as RT, the command returns a custom error.
        /// </summary>
        protected override String[] ToRepeatWithDelayBuiltInResponses => TelvoniaSettings.ToRepeatWithDelayBuiltInResponses;

        /// <summary>
        /// Returns the standard TelvoniaSettings GDS errors and warnings that should be handled as a reason to repeat the command with a large delay, if a number of attempts is not exceeded. It can be null or empty.
        /// In now implementation if an error must be checked on the contextual basis, as RT, the command returns a custom error.
        /// </summary>
        protected override String[] ToRepeatWithLargeDelayBuiltInResponses => TelvoniaSettings.ToRepeatWithLargeDelayBuiltInResponses;

        protected override String[] BreakProcessingCustomResponses => TelvoniaSettings.BreakProcessingCustomResponses.ToArray();

        protected override String[] BreakProcessingBuiltInResponses => TelvoniaSettings.BreakProcessingBuiltInResponses;

        protected override String[] EmailNotifiedErrorResponses => TelvoniaSettings.EmailNotifiedErrorResponses;

        protected override String[] LogAsWarningResponses => TelvoniaSettings.LogAsWarningResponses;

        protected override String[] SimultaneousChangesResponses => TelvoniaSettings.SimultaneousChangesResponses;

        protected override String[] ReopenPnrBuiltinResponses => TelvoniaSettings.ReopenPnrBuiltinResponses;

        /// <summary>
        /// A new symptom array is built on every read, so changes to the settings take effect
        /// without a restart.
        /// </summary>
        protected override GdsPostponeSymptom[] PostponeBuiltInResponses
        {
            get
            {
                var responses = TelvoniaSettings.PostponeBuiltInResponses;
                // A negative MaxPostponeMinutes means the common default maximum is used; for
                // example, 30 gives a fatal-stop interval of 30 minutes, and -1 gives
                // DefaultPostponeDelayMax.
                return responses.Select(setting => new
                {
                    setting,
                    maxDelay = setting.MaxPostponeMinutes >= 0
                ? TimeSpan.FromMinutes(setting.MaxPostponeMinutes)
                : GDSCommonSettings.DefaultPostponeDelayMax
                }).Select(a => new GdsPostponeSymptom(
                new[] { a.setting.Error },
                errMsg => new GdsPostponeSymptom.PostponeResult()
                {
                    PostponeDelay = TimeSpan.FromSeconds(a.setting.PostponeSeconds),
                    PostponeToFatalStopInterval = a.maxDelay
                })).ToArray();
            }
        }

        /// <summary>
        /// Returns the list of GDS errors and warnings that should be handled as a reason to replace the whole mechanism of postponing and/or repeating attempts according to a configuration
        /// </summary>
        protected override GdsPostponeSymptom[] PostponeCustomResponses
        {
            get
            {
                // Double-checked lazy init: the lock plus ??= makes sure concurrent first readers
                // all end up with one shared empty array.
                if (_postponeCustomResponses == null)
                {
                    lock(InitLock)
                    {
                        _postponeCustomResponses ??= Array.Empty<GdsPostponeSymptom>();
                    }
                }
                return _postponeCustomResponses;
            }
        }

        protected override GdsErrorReactionSetting[] FreezeGdsBuiltInResponses => TelvoniaSettings.FreezeGdsBuiltInResponses;

        protected override GdsPostponeSymptom[] FreezeGdsCustomResponses
        {
            get
            {
                // Works the same way as PostponeCustomResponses: a single empty array shared by
                // all instances.
                if(_freezeGdsCustomResponses == null)
                {
                    lock (InitLock)
                    {
                        _freezeGdsCustomResponses ??= Array.Empty<GdsPostponeSymptom>();
                    }
                }
                return _freezeGdsCustomResponses;
            }
        }

        #endregion
        
        /// <summary>
        /// This interval specifies the delay between two consequent attempts to send a command
        /// </summary>
        protected override TimeSpan RepeatInterval => TimeSpan.FromSeconds(TelvoniaSettings.TelvoniaResponsesRepeatInterval);

        /// <summary>
        /// This interval specifies the delay between two consequent attempts to send a command, if a special error response that specifies a large interval has arrived
        /// </summary>
        protected override TimeSpan LargeRepeatInterval => TimeSpan.FromSeconds(TelvoniaSettings.TelvoniaResponsesLargeRepeatInterval);

        public virtual String GetTransactionId()
        {
            // Without a session id, a UTC timestamp with seven fractional-second digits plus the
            // GDS type is used, for example "20240101-120000-0000000@X"; it is rebuilt on each
            // call, so two calls need not match.
            return session.SessionId ?? $"{DateTime.UtcNow:yyyyMMdd-HHmmss-fffffff}@{session.GDSType}";
        }

        /// <summary>
        /// One static lock guards both lazily filled static arrays.
        /// </summary>
        private static readonly object InitLock = new Object();
        protected String GetErrors(String error)
        {
            return error;
        }

    }
}
