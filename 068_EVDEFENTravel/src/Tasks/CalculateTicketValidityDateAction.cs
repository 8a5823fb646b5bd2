/*
 * For one carrier, finds unused tickets whose validity date is missing or older than the carrier's
 * latest validity-rule change, then calculates and stores each date. OnDoActionAsync reads the
 * rules, derives an issue-date lower bound and a recalculation cut-off, and pages through matching
 * tickets in ticket-number order. LoadTicketNumbersAsync returns batches of up to 100 rows and
 * advances the shared _afterTicketNo cursor. CalculateTicketValidityAsync handles one ticket in
 * its own child context. A run stops on an empty batch that leaves the cursor unchanged, on caller
 * cancellation, or after a time limit.
 */
using System.Data.Common;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;

#nullable enable

namespace EVDEFEN.Travel.Tasks
{
    public class CalculateTicketValidityDateAction : ActionBase
    {
        public CalculateTicketValidityDateAction() : base(typeof(ActionResultAnswer))
        {
        }

        public String CarrierCode
        {
            get;
            set;
        }

        protected override String DefaultTitle
        {
            get => $"Calculate and store validity date for unused tickets.";
        }

        public override bool HasProperties => true;

        /// <summary>
        /// Paging cursor holding the last ticket number read by LoadTicketNumbersAsync; the query
        /// only returns tickets greater than it, and OnDoActionAsync resets it at the start of each
        /// run.
        /// </summary>
        private string _afterTicketNo = "";

        public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context,
            CancellationToken cancellationToken)
        {
            // Limits a run to DaemonsSettings.MaximumTaskDaemonWorkerTime minutes; the linked
            // source below cancels on either this timeout or the caller's token.
            using var ctsTimed = new CancellationTokenSource(TimeSpan.FromMinutes(
                DaemonsSettings.MaximumTaskDaemonWorkerTime));
            using var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, ctsTimed.Token);
            var ct = cts.Token;

            // Load rules and find the earliest date to update from
            var carrierDetails = await CarrierDetails.GetDetailsAsync(context, CarrierCode, false, ct: ct);
            if (carrierDetails == null)
                return ActionStateEnum.Error;
            // Only rules changed since the work item's last success count, and the earliest
            // FromDateUtc among them becomes the issue-date bound. If no rule changed,
            // DateTime.MinValue is used, so the query excludes no ticket by issue date.
            var issuedSince = carrierDetails.TicketValidityRules
                .Where(x => x.ChangedUtc >= result.WorkItem.LastSuccess)
                .MinBy(x => x.FromDateUtc)?.FromDateUtc ?? DateTime.MinValue;
            // Tickets whose stored calculation date is before the newest rule change are
            // recalculated. Tickets calculated after it are skipped.
            var calcDateBeforeUtc = carrierDetails.TicketValidityRules.Max(x => x.ChangedUtc);
            // The loop ends when the query returns no more rows or on cancellation. Each batch
            // starts after the last ticket number read, so a ticket that stays in the query's
            // filter is not loaded again in this run.
            _afterTicketNo = "";
            while (!ct.IsCancellationRequested)
            {
                var calculated = 0;
                var notCalculated = 0;
                try
                {
                    context.Watchdog?.Alive();
                    // Snapshot of the cursor, so the check below can tell whether the load read
                    // any rows at all.
                    var afterTicketNo = _afterTicketNo;
                    var ticketInfo = await LoadTicketNumbersAsync(calcDateBeforeUtc, issuedSince, ct);

                    // No more work: complete
                    if (ticketInfo.Length == 0 && afterTicketNo == _afterTicketNo)
                    {
                        break;
                    }

                    foreach (var item in ticketInfo)
                    {
                        context.Watchdog?.Alive();
                        if (await CalculateTicketValidityAsync(context, item, ct))
                            calculated++;
                        else
                            notCalculated++;
                        if (ct.IsCancellationRequested) break;
                    }
                }
                catch (OperationCanceledException)
                {
                    Logger.Debug($"Operation cancelled");
                    // Cancels the linked source so the while condition ends the loop after the log
                    // line below; the cancellation can come from a "frozen" error raised per
                    // ticket.
                    cts.Cancel();
                }

                Logger.Information("Calculated {Calculated} ticket validity dates for {Carrier}. Not calculated: {NotCalculated}",
                    calculated, CarrierCode, notCalculated);
            }

            // On cancellation or timeout, the work item is completed with a time ten seconds from
            // now. In both cases the action reports Complete.
            if (ct.IsCancellationRequested)
            {
                await result.WorkItem.CompleteAsync(context, Title, DateTime.UtcNow.AddSeconds(10));
            }

            return ActionStateEnum.Complete;
        }

        private async Task<bool> CalculateTicketValidityAsync(DataContext parentContext, TicketInfo info, CancellationToken ct)
        {
            // Use a child context to avoid usage of too much heap memory. This was (still is?) an issue for Galileo.
            await using var context = new DataContext(parentContext);
            context.CacheUse = CacheUseHint.No;
            context.BackendHints = BackendHintEnum.ServerRead | BackendHintEnum.AvoidDeserialize;;
            try
            {
                var tkt = await GdsTicket.GetTicketAsync(info.TicketNo, context, info.Gds, ct);
                // Marks the unused ticket as not present in the GDS. The load query requires
                // hasticketingds=true, so this ticket is not selected again.
                if (tkt == null || tkt.SyncState == SyncStateEnum.NotExists)
                {
                    Logger.Information("No ticket {TicketNo} in GDS: {Error}", info.TicketNo, tkt?.LastSyncError ?? "No ticket");
                    var ut = await ObjectFabric.GetObjectAsync<UnusedTicket>(UnusedTicket.GetId(info.Gds, info.TicketNo), context, true, ct);
                    if (ut != null)
                    {
                        ut.HasTicketInGds = false;
                        await ut.SaveAsync(context, false, ct);
                    }

                    return false;
                }

                // Calculate ticket validity date
                if (!await tkt.CalculateAndStoreValidityDateAsync(context, ct))
                {
                    Logger.Debug("Ticket validity date was not calculated for {TicketNo}", tkt.TicketNo);
                    return false;
                }

                return true;
            }
            catch (OperationCanceledException)
            {
                // Returns false below; the caller's token check after this ticket then stops the
                // batch.
                Logger.Debug($"Operation cancelled");
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Ticket validity date was not calculated for {TicketNo}", info.TicketNo);
                
                // Large ticket frozen check
                if (ex.Message.Contains("frozen"))
                {
                    // Rethrown as cancellation so OnDoActionAsync's catch cancels the whole run
                    // instead of moving on to the next ticket.
                    throw new OperationCanceledException("Cancellation after " + ex.Message);
                }
            }

            return false;
        }

        /// <summary>
        /// Load a number of ticket numbers in a fast way because big memory usage is expected
        /// </summary>
        /// <returns>Array of (gds, ticket-number) tuples</returns>
        private async Task<TicketInfo[]> LoadTicketNumbersAsync(DateTime calcDateBeforeUtc, DateTime issuedSince, CancellationToken ct)
        {
            var ticketNumbers = new List<TicketInfo>();
            try
            {
                // A new connection is opened and disposed for every batch of up to 100 rows.
                await using var conn = ObjectFabric.DefaultDbBackend.Connection;
                await conn.OpenAsync(ct);
                await using var cmd = conn.Command(
                        @"select u.gds, t.ticketno 
from gdsticket t
    inner join unusedtickets u on u.ticketnumber=t.ticketno and t.carrier=u.carrier
where t.carrier=@carrier and
    t.ticketno > @after and
    (t.vcalcdate is null or t.vcalcdate<@before) and
    (t.issueddate is null or t.issueddate>= @issuedSince) and
     u.hasticketingds=true
order by t.ticketno
limit 100;")
                    .Parameter("@carrier", CarrierCode)
                    .Parameter("@after", _afterTicketNo)
                    .Parameter("@before", calcDateBeforeUtc)
                    .Parameter("@issuedSince", issuedSince);
                await using var reader = await cmd.ExecuteReaderAsync(ct);
                while (await reader.ReadAsync(ct))
                {
                    // The cursor advances for every row read, including rows skipped by the GDS
                    // filter, so those rows are not read again in this run.
                    _afterTicketNo = reader.GetString(1);
                    if (Enum.TryParse<GdsEnum>(reader.GetString(0), true, out var gds) && GdsBackendBase.PossibleGdsTypes.Contains(gds))
                        ticketNumbers.Add(new(gds, reader.GetString(1)));
                }
            }
            catch (OperationCanceledException)
            {
                // The token is cancelled, so the caller's loop ends after this empty array.
                return Array.Empty<TicketInfo>();
            }
            
            Logger.Information("Found {Count} ticket numbers to calculate ticket validity date for tickets issued since {IssuedSince} and previous calculations before {CalcDateBefore}", 
                ticketNumbers.Count,
                issuedSince, 
                calcDateBeforeUtc);
            return ticketNumbers.ToArray();
        }

        /// <summary>
        /// The GDS and ticket number that CalculateTicketValidityAsync needs to load the ticket and
        /// its unused-ticket record.
        /// </summary>
        private readonly struct TicketInfo
        {
            public TicketInfo(GdsEnum gds, string ticketNo)
            {
                Gds = gds;
                TicketNo = ticketNo;
            }

            public GdsEnum Gds { get; }

            public string TicketNo { get; }
        }
    }
}
