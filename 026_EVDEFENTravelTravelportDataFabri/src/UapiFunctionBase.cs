/*
 * Supplies the Travelport-specific error classification, retry and timeout settings that the GDS
 * function base uses to react to responses, for functions run over a uAPI session. Each list is
 * chosen by the session's GDS type, read again on every access. Several built-in lists merge
 * GDS-specific entries with the common Travelport ones and drop duplicates. The custom lists come
 * from Worldspan or Apollo settings or are empty. Postpone symptoms are built from settings, with
 * a fallback maximum delay. The class also rewrites one PNR-lock error message and offers a helper
 * that switches the session to an office's credentials and returns its target branch.
 */
using EVDEFEN.Travel.Travelport.DataFabric.Gds;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract class UapiFunctionBase<TAnswer> : GdsFunctionBase<TAnswer>
        where TAnswer : class, new()
    {
        /// <summary>
        /// Static fields of a generic class exist once per closed type, so each TAnswer has its own
        /// lock and its own cached arrays.
        /// </summary>
        private static object _initLock = new object();
        
        /// <summary>
        /// Filled lazily with empty arrays on the first read.
        /// </summary>
        private static GdsPostponeSymptom[] _postponeCustomResponses;
        private static GdsPostponeSymptom[] _freezeGdsCustomResponses;

        protected UapiFunctionBase(
            string functionName,
            GdsFunctionTypeEnum functionType,
            UapiSessionBase session)
            : base(functionName, functionName, functionName, functionType, session, GdsBookingPartEnum.All)
        {

        }
        
        /// <summary>
        /// Hard cast of the stored session; a session of any other type would throw
        /// InvalidCastException.
        /// </summary>
        protected UapiSessionBase UapiSession => (UapiSessionBase) _session;
        
        /// <summary>
        /// Read on every property access, so the lists below follow the session's current GDS type.
        /// </summary>
        private GdsEnum GdsType => _session.GDSType;

        #region Override for old error handling logic as IgnoreResponse setting

        protected override GdsSpecialCommandSymptom[] SpecialCommandBuiltInResponses =>
            Array.Empty<GdsSpecialCommandSymptom>();
        
        protected override string[] BrokenConnectionBuiltinResponses =>
            TravelportSettings.BrokenConnectionBuiltInResponses;

        protected override string[] TerminateConnectionBuiltInResponses =>
            TravelportSettings.TerminateConnectionBuiltinResponses;

        protected override string[] NoBookingBuiltInResponses =>
            TravelportSettings.NoBookingBuiltInResponses;

        /// <summary>
        /// Custom stop-processing responses are empty for every GDS type, so only the built-in list
        /// applies.
        /// </summary>
        protected override string[] ToStopFurtherProcessingCustomResponses => Array.Empty<string>();
        protected override string[] ToStopFurtherProcessingBuiltInResponses =>
            TravelportSettings.ToStopFurtherProcessingBuiltInResponses;

        /// <summary>
        /// Galileo and unlisted GDS types get an empty array; for the others, ToArray builds a new
        /// array on each read.
        /// </summary>
        protected override string[] NoRepeatCustomResponses
        {
            get
            {
                switch (GdsType)
                {
                    case GdsEnum.Worldspan:
                        return WorldspanSettings.NoRepeatCustomResponses.ToArray();
                    case GdsEnum.Galileo:
                        return Array.Empty<string>();
                    case GdsEnum.Apollo:
                        return ApolloSettings.NoRepeatCustomResponses.ToArray();
                    default:
                        return Array.Empty<string>();
                }
            }
        }

        /// <summary>
        /// For Worldspan, Galileo and Apollo, the GDS list and the Travelport list are joined, and
        /// a string present in both appears once. Any other GDS type gets the Travelport list
        /// alone.
        /// </summary>
        protected override string[] NoRepeatBuiltInResponses
        {
            get
            {
                switch (GdsType)
                {
                    case GdsEnum.Worldspan:
                        return WorldspanSettings.NoRepeatBuiltInResponses
                            .Concat(TravelportSettings.NoRepeatBuiltInResponses)
                            .Distinct()
                            .ToArray();
                    case GdsEnum.Galileo:
                        return GalileoSettings.NoRepeatBuiltInResponses
                            .Concat(TravelportSettings.NoRepeatBuiltInResponses)
                            .Distinct()
                            .ToArray();
                    case GdsEnum.Apollo:
                        return ApolloSettings.NoRepeatBuiltInResponses
                            .Concat(TravelportSettings.NoRepeatBuiltInResponses)
                            .Distinct()
                            .ToArray();
                    default:
                        return TravelportSettings.NoRepeatBuiltInResponses;
                }
            }
        }

        protected override string[] ToRepeatWithoutErrorBuiltInResponses =>
            TravelportSettings.ToRepeatWithoutErrorBuiltInResponses;

        protected override string[] ToRepeatWithoutErrorCustomResponses => Array.Empty<string>();

        protected override string[] ToRepeatWithDelayCustomResponses => Array.Empty<string>();

        /// <summary>
        /// Only Galileo adds its own delay list to the Travelport one; Worldspan and Apollo use the
        /// Travelport list alone.
        /// </summary>
        protected override string[] ToRepeatWithDelayBuiltInResponses
        {
            get
            {
                if (GdsType == GdsEnum.Galileo)
                {
                    return GalileoSettings.ToRepeatWithDelayBuiltInResponses
                        .Concat(TravelportSettings.ToRepeatWithDelayBuiltInResponses)
                        .Distinct()
                        .ToArray();
                }

                return TravelportSettings.ToRepeatWithDelayBuiltInResponses;
            }
        }

        protected override string[] ToRepeatWithLargeDelayBuiltInResponses =>
            TravelportSettings.ToRepeatWithLargeDelayBuiltInResponses;

        protected override string[] BreakProcessingCustomResponses
        {
            get
            {
                switch (GdsType)
                {
                    case GdsEnum.Worldspan:
                        return WorldspanSettings.BreakProcessingCustomResponses.ToArray();
                    case GdsEnum.Galileo:
                        return Array.Empty<string>();
                    case GdsEnum.Apollo:
                        return ApolloSettings.BreakProcessingCustomResponses.ToArray();
                    default:
                        return Array.Empty<string>();
                }
            }
        }

        protected override string[] BreakProcessingBuiltInResponses
        {
            get
            {
                switch (GdsType)
                {
                    case GdsEnum.Worldspan:
                        return WorldspanSettings.BreakProcessingBuiltInResponses
                            .Concat(TravelportSettings.BreakProcessingBuiltInResponses)
                            .Distinct()
                            .ToArray();
                    case GdsEnum.Galileo:
                        return GalileoSettings.BreakProcessingBuiltInResponses
                            .Concat(TravelportSettings.BreakProcessingBuiltInResponses)
                            .Distinct()
                            .ToArray();
                    case GdsEnum.Apollo:
                        return ApolloSettings.BreakProcessingBuiltInResponses
                            .Concat(TravelportSettings.BreakProcessingBuiltInResponses)
                            .Distinct()
                            .ToArray();
                    default:
                        return TravelportSettings.BreakProcessingBuiltInResponses;
                }
            }
        }

        protected override string[] EmailNotifiedErrorResponses => TravelportSettings.EmailNotifiedErrorResponses;

        protected override string[] LogAsWarningResponses => TravelportSettings.LogAsWarningResponses;

        protected override string[] SimultaneousChangesResponses => TravelportSettings.SimultaneousChangesResponses;

        /// <summary>
        /// Only Galileo sessions have PNR-reopen responses; every other GDS type gets none.
        /// </summary>
        protected override string[] ReopenPnrBuiltinResponses
        {
            get =>
                GdsType == GdsEnum.Galileo
                    ? GalileoSettings.ReopenPnrBuiltinResponses
                    : Array.Empty<string>();
        }

        #endregion

        #region TIMEOUTS SETTINGS
        
        /// <summary>
        /// Rebuilt on every read, with each setting turned into one symptom that matches its single
        /// Error string. A negative MaxPostponeMinutes falls back to DefaultPostponeDelayMax, while
        /// zero or more is taken as minutes. For example, MaxPostponeMinutes 30 and PostponeSeconds
        /// 120 give a 2-minute postpone delay and a 30-minute interval before the fatal stop.
        /// </summary>
        protected override GdsPostponeSymptom[] PostponeBuiltInResponses =>
            TravelportSettings.PostponeBuiltInResponses
                .Select(setting => (setting, maxDelay: setting.MaxPostponeMinutes >= 0
                    ? TimeSpan.FromMinutes(setting.MaxPostponeMinutes)
                    : GDSCommonSettings.DefaultPostponeDelayMax
                )).Select(a =>
                    new GdsPostponeSymptom(
                        new[] {a.setting.Error},
                        delegate(string errMsg)
                        {
                            // The delegate ignores errMsg, so every matching error gets the same
                            // fixed result.
                            return new GdsPostponeSymptom.PostponeResult
                            {
                                PostponeDelay = TimeSpan.FromSeconds(a.setting.PostponeSeconds),
                                PostponeToFatalStopInterval = a.maxDelay
                            };
                        })).ToArray();

        protected override GdsPostponeSymptom[] PostponeCustomResponses
        {
            get
            {
                // The outer check skips the lock once the field is set. The inner check stops two
                // threads that both saw null from assigning twice.
                if (_postponeCustomResponses == null)
                {
                    lock (_initLock)
                    {
                        if (_postponeCustomResponses == null)
                            _postponeCustomResponses = Array.Empty<GdsPostponeSymptom>();
                    }
                }

                return _postponeCustomResponses;
            }
        }

        protected override GdsErrorReactionSetting[] FreezeGdsBuiltInResponses => 
            TravelportSettings.FreezeGdsBuiltInResponses ;

        
        /// <summary>
        /// Same lazy pattern as PostponeCustomResponses, and it is likewise always empty.
        /// </summary>
        protected override GdsPostponeSymptom[] FreezeGdsCustomResponses
        {
            get
            {
                if (_freezeGdsCustomResponses == null)
                {
                    lock (_initLock)
                    {
                        if (_freezeGdsCustomResponses == null)
                            _freezeGdsCustomResponses = Array.Empty<GdsPostponeSymptom>();
                    }
                }

                return _freezeGdsCustomResponses;
            }
        }

        /// <summary>
        /// The settings hold seconds. Galileo has its own interval, and every other GDS type uses
        /// the Travelport one.
        /// </summary>
        protected override TimeSpan RepeatInterval
        {
            get
            {
                switch (GdsType)
                {
                    case GdsEnum.Galileo:
                        return TimeSpan.FromSeconds(GalileoSettings.GalileoResponsesRepeatInterval);
                    default:
                        return TimeSpan.FromSeconds(TravelportSettings.TravelportResponsesRepeatInterval);
                }
            }
        }

        /// <summary>
        /// The large interval and the repeat count below are the same for every GDS type.
        /// </summary>
        protected override TimeSpan LargeRepeatInterval =>
            TimeSpan.FromSeconds(TravelportSettings.TravelportResponsesLargeRepeatInterval);

        protected override int MaxRepeatCount => TravelportSettings.TravelportResponsesRepeats;

        #endregion

        protected override string ExtendErrorMessage(string err)
        {
            // Both markers must appear, matched case-sensitively. A null message fails these
            // checks and goes to the base.
            if (err?.IndexOf("SOAP fault.", StringComparison.Ordinal) >= 0
                && err?.IndexOf("Accessed by another transaction.Retry later", StringComparison.Ordinal) >= 0)
            {
                // Only "Retry later" is cut from the lock text. A note that the PNR is locked and
                // needs uAPI support to unlock it is then appended after a newline.
                return err.Replace("Accessed by another transaction.Retry later",
                        "Accessed by another transaction.") +
                    "\nPNR is locked due to uAPI error. Please contact Travelport uAPI support to have this PNR unlocked.";
            }

            return base.ExtendErrorMessage(err);
        }

        /// <summary>
        /// Returns the current office's target branch after switching the session's credentials. It
        /// returns null, with no switch, when the office or its branch is missing or blank.
        /// </summary>
        protected static async Task<string> UseSpecialCredentialsAsync(DataContext context, GdsSession session)
        {
            var office = session.GetCurrentOffice(context);

            if (string.IsNullOrWhiteSpace(office?.TargetBranch))
                return null;

            // Checked after the branch test, so a session that is not a uAPI session throws only
            // when the office has a target branch.
            if (!(session is UapiSessionBase uApiSession))
                throw new ArgumentException("session must be of UapiSessionBase type");

            // If either the user name or the password is blank, null is passed instead of a
            // credential. The switch runs with no cancellation, and ConfigureAwait(false) lets the
            // method resume off the caller's context.
            await uApiSession.SwitchNetworkCredentialAsync(
                context,
                string.IsNullOrWhiteSpace(office.UserName) || string.IsNullOrWhiteSpace(office.Password)
                    ? null
                    : new NetworkCredential(office.UserName, office.Password),
                CancellationToken.None
            ).ConfigureAwait(false);

            // The branch is returned only after the credential switch has finished.
            return office.TargetBranch;
        }
    }
}
