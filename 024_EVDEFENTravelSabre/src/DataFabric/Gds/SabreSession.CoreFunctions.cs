using System;
using TimeSpan = System.TimeSpan;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.API.Internal;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    /// <summary>
    /// The session life cycle of a Sabre session: sign-in (SessionCreateRQ) with a user of the
    /// backend, PNR reading (TravelItineraryReadRQ), end (ET) or ignore (IR) of the transaction, and
    /// sign-out (SessionCloseRQ).
    /// </summary>
    public partial class SabreSession
    {
        /// <summary>
        /// The host closes a session that stays idle for 15 minutes.
        /// </summary>
        public override TimeSpan SessionTTL => TimeSpan.FromMinutes(15);

        /// <summary>
        /// A pooled session is reused only while it is younger than the host's idle timeout.
        /// </summary>
        public override TimeSpan MaxPoolTtl => SessionTTL;

        // determines the global level of DryRun (should be used through DataContext.IsDryRun)
        public override bool IsGlobalDryRun => SabreSettings.GdsDryRunSabre;

        /// <summary>
        /// The agent signature of the signed-in user; price quotes and tickets made under it are
        /// this system's own.
        /// </summary>
        public override string MineSignature => MySessionData?.UserCredentials?.Signature;

        /// <summary>
        /// How long a session opened from this one (another office) waits for its license, one
        /// minute as GetOrCreateOpenedSessionAsync by default.
        /// </summary>
        private const int _lockWaitMs = 60000;

        protected override GdsSessionData CreateSessionData(string conversationId, string initialPcc, string contextId)
        {
            return new SabreSessionData(conversationId, initialPcc, contextId);
        }

        /// <summary>
        /// Signs in with the next user of the backend (round robin) and moves the work area to the
        /// session's PCC when that is not the home PCC.
        /// </summary>
        protected override async Task<bool> OnCreateSessionAsync(DataContext context, CancellationToken ct)
        {
            var credentials = Backend.GetUserCredentials();
            MySessionData.UserCredentials = credentials;
            MySessionData.SwitchPccCount = 0;
            _lastPricings = null;
            _lastEvaluations.Clear();

            var createFunc = new SessionCreateFunction(this);
            if (!await createFunc.CreateAsync(context, credentials, ct).ConfigureAwait(false))
            {
                SetLastCommandError(createFunc.ToString(), AnalyzeErrorResult.BrokenConnection(createFunc.ErrorMessage));
                return false;
            }

            var pcc = CurrentPCC;
            if (!string.IsNullOrWhiteSpace(pcc) && !string.Equals(pcc, Backend.IPCC, StringComparison.OrdinalIgnoreCase))
                return await new ContextChangeFunction(this).SwitchPccAsync(context, pcc, ct).ConfigureAwait(false);
            return true;
        }

        protected override bool OnTerminate(DataContext context, bool clearConnection)
        {
            // Without a token there is no host session to close.
            if (string.IsNullOrEmpty(BinarySecurityToken))
                return true;
            return AsyncHelpers.RunSync(() => OnTerminateAsync(context, clearConnection));
        }

        /// <summary>
        /// Drops pending changes when the connection is cleared, then signs out.
        /// </summary>
        protected override async Task<bool> OnTerminateAsync(DataContext context, bool clearConnection)
        {
            if (string.IsNullOrEmpty(BinarySecurityToken))
                return true;

            var ignored = true;
            if (clearConnection && IsDirty)
                ignored = await new IgnoreTransactionFunction(this).IgnoreAsync(context, CancellationToken.None).ConfigureAwait(false);
            _queueAccessFunction = null;

            var closed = await new SessionCloseFunction(this).CloseAsync(context, CancellationToken.None).ConfigureAwait(false);
            return closed && ignored;
        }

        /// <summary>
        /// Ignores the uncommitted changes of the work area (IR) and forgets the pricings made
        /// since the last commit or ignore.
        /// </summary>
        protected override async Task<bool> OnClearDataAsync(DataContext context)
        {
            _lastPricings = null;
            _lastEvaluations.Clear();
            AwaitedResults = 0;

            // Without a token nothing can be pending on the host.
            if (string.IsNullOrEmpty(BinarySecurityToken)) return true;
            if (!IsDirty && !IsAAAFull) return true;

            var func = new IgnoreTransactionFunction(this);
            if (!await func.IgnoreAsync(context, CancellationToken.None).ConfigureAwait(false))
            {
                SetLastCommandError(func.ToString(), AnalyzeErrorResult.BrokenConnection(func.ErrorMessage));
                return false;
            }

            return true;
        }

        protected override void OnAfter_OK(DataContext context, string lastCommand, GdsFunctionTypeEnum functionType, GdsBookingPartEnum changedPart)
        {
        }

        protected override Task OnAfterErrorAsync(DataContext context, string lastCommand) => Task.CompletedTask;

        /// <summary>
        /// Reads the booking into the work area; the next received-from carries the user name.
        /// </summary>
        protected override async Task<object> OnGetBookByPnrAsync(DataContext context, string pnr, CancellationToken ct)
        {
            var answer = await new TravelItineraryReadFunction(this).GetByPnrAsync(context, pnr, ct).ConfigureAwait(false);
            if (answer != null) UseUserName = true;
            return answer;
        }

        /// <summary>
        /// Reopens the booking by re-reading it; it succeeds only when the booking was really read.
        /// </summary>
        protected override async Task<bool> OnReOpenAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            var reReadResult = await OnReReadAsync(context, book, ct).ConfigureAwait(false);
            return reReadResult.OK && reReadResult.WasReread;
        }

        /// <summary>
        /// Ends the transaction (ET). In dry run nothing is sent and an error is returned. After a
        /// commit the host has left the work area empty.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnCommitChangesAsync(DataContext context, bool closeSession, CancellationToken ct)
        {
            if (IsDryRun(context))
            {
                _logger.Warning("Test mode. Cannot make OnCommitChangesAsync");
                return new GdsFunctionResult("Test mode. Cannot make OnCommitChangesAsync");
            }

            var func = new EndTransactionFunction(this);
            var committed = await func.CommitAsync(context, false, ct).ConfigureAwait(false);
            if (!committed)
                return new GdsFunctionResult(func.ErrorMessage ?? LastCommandError ?? "Cannot commit changes");

            _lastPricings = null;
            _lastEvaluations.Clear();
            await AaaEmptyAsync(context).ConfigureAwait(false);
            return new GdsFunctionResult(true, wasCommitted: true, wasCommitOK: true);
        }

        #region Optimization

        protected override Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance, GdsBookingOptimizationData data,
            GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => FindBetterValueAsync(context, book, pricing, conditions, pricingOfficeInfo, ct);

        /// <summary>
        /// The same search as in a ticketing office: the price-store office is then taken from the
        /// conditions.
        /// </summary>
        protected override Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance, GdsBookingOptimizationData data,
            GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => FindBetterValueAsync(context, book, pricing, conditions, pricingOfficeInfo, ct);

        protected override Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance, GdsBookingOptimizationData data,
            GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => FindBetterValueAsync(context, book, pricing, pricingOfficeInfo, conditions, ct);

        protected override Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context, GdsBooking book, SchemeInstance instance, GdsBookingOptimizationData data,
            GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => FindBetterValueAsync(context, book, pricing, conditions, pricingOfficeInfo, ct);

        protected override Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context, GdsBooking book, SchemeInstance instance, GdsBookingOptimizationData data,
            GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => FindBetterValueAsync(context, book, pricing, pricingOfficeInfo, conditions, ct);

        #endregion
    }
}
