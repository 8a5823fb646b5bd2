/*
 * Scrubs personal data from GDS tickets. Passenger names are replaced, card numbers masked and
 * card expiry dates overwritten, and personal data is cleaned out of the workflow history of each
 * scheme instance found for the ticket. The booking-level and ticket-level entry points both
 * switch the context cache hint to ByMaxAge, restore it afterwards, and delegate to the static
 * DestroyPersonalDataAsync. That method can also be called directly with a shared DestroyedPaxData
 * list. The list holds one entry per passenger tattoo, so tickets of the same passenger processed
 * with one list reuse the same entry and number.
 */
using BrivoLio;
using BrivoLio.Compile.Misc;
using BrivoLio.Ddl;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsTicketPersonalDataDestroyAction : GdsActionBase
    {
        public static readonly string MaskedEmail = "destroyed@personal.data";
        public static readonly EmailInfo[] MaskedEmails = new[] { new EmailInfo(MaskedEmail, MaskedEmail) };
        public static readonly string RemovedData = "Removed";

        public GdsTicketPersonalDataDestroyAction()
            : base(typeof(ActionResultAnswer), false, "Destroy personal data")
        {

        }

        public override bool HasProperties => false;

        /// <summary>
        /// Walks the booking's tickets and folds the per-ticket results: Error outranks everything
        /// and Success outranks Done, so the booking reports Done only when no ticket changed
        /// anything.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, Gds.GdsSession session, DataContext context, CancellationToken ct)
        {
            var result = ActionStateEnum.Done;
            // The previous cache hint is saved so the finally block restores it whether the loop
            // completes or throws.
            var cacheUse = context.CacheUse;
            try
            {
                context.CacheUse = CacheUseHint.ByMaxAge;
                foreach (var tinyTicket in await book.GetTicketsAsync(context, ct).ConfigureAwait(false))
                {
                    var tkt = await tinyTicket.GetTicketAsync(context, false, ct);
                    if (tkt == null)
                        continue;
                    // One ticket with changes is enough to report Success for the whole booking
                    // unless a ticket fails; tickets that cannot be loaded are skipped.
                    var tktResult = await DestroyPersonalDataAsync(context, tkt);
                    if (tktResult == ActionStateEnum.Error)
                        result = ActionStateEnum.Error;
                    else if (tktResult == ActionStateEnum.Success && result != ActionStateEnum.Error)
                        result = ActionStateEnum.Success;
                }

                return result;
            }
            finally
            {
                context.CacheUse = cacheUse;
            }
        }

        /// <summary>
        /// Single-ticket variant; the hint is set here and again inside DestroyPersonalDataAsync,
        /// and each level restores its own saved value.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, Gds.GdsSession session, DataContext context, CancellationToken ct)
        {
            var cacheUse = context.CacheUse;
            try
            {
                context.CacheUse = CacheUseHint.ByMaxAge;
                return await DestroyPersonalDataAsync(context, tkt);
            }
            finally
            {
                context.CacheUse = cacheUse;
            }
        }

        /// <summary>
        /// Returns Done when the ticket was already handled or nothing needed changing, Success
        /// when at least one element or history record changed, and Error when the ticket cannot be
        /// saved. With no list passed in, a fresh one is used, so numbering starts at 1 for this
        /// ticket alone.
        /// </summary>
        public static async Task<ActionStateEnum> DestroyPersonalDataAsync(DataContext context, GdsTicket tkt, List<EVDEFEN.Processor.DestroyedPaxData>? destroyedPaxData = null)
        {
            var ct = CancellationToken.None;
            var logger = Serilog.Log.ForContext<GdsTicketPersonalDataDestroyAction>();
            logger.Verbose("Destruction of personal data for {TicketNo} begins", tkt.DisplayTicketNo);

            destroyedPaxData ??= new();
            var cacheUse = context.CacheUse;
            try
            {
                context.CacheUse = CacheUseHint.ByMaxAge;
                var startUtc = DateTime.UtcNow;
                // Skips a ticket whose destruction timestamp is newer than its last sync; a later
                // sync makes it eligible again.
                if (tkt.PersonalDataDestroyed is not null && tkt.PersonalDataDestroyed > tkt.LastSyncTime)
                    return ActionStateEnum.Done;

                var tktDestroyed = EVDEFEN.Processor.DestroyedElementEnum.Nothing;
                // Surnames starting with "Passenger " are treated as already replaced and left
                // alone.
                if (!string.IsNullOrWhiteSpace(tkt.PaxSurname) && !tkt.PaxSurname.StartsWith("Passenger ", StringComparison.Ordinal))
                {
                    var data = destroyedPaxData.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, tkt.PaxTatoo));
                    if (data is null)
                    {
                        // Numbers continue from the highest in the list, e.g. existing entries 1
                        // and 2 give the new passenger number 3; a missing tattoo is stored as
                        // "??".
                        var paxNumber = destroyedPaxData.Count > 0 ? destroyedPaxData.Max(x => x.Number) + 1 : 1;
                        data = new EVDEFEN.Processor.DestroyedPaxData(paxNumber, tkt.PaxTatoo ?? "??", tkt.PaxSurname, tkt.PaxFirstname);
                        destroyedPaxData.Add(data);
                    }

                    data.DestroyedElements |= EVDEFEN.Processor.DestroyedElementEnum.PaxName;

                    // The ticket takes its names from the shared entry, so every ticket matched to
                    // the same passenger ends up with the same values.
                    tkt.PaxSurname = data.LastName;
                    tkt.PaxFirstname = data.FirstName;

                    tktDestroyed |= EVDEFEN.Processor.DestroyedElementEnum.PaxName;
                }

                // A card number is treated as already masked when its fifth character is '*';
                // numbers of six characters or fewer are left unchanged.
                if (tkt.CreditCardNumber?.Length > 6 && tkt.CreditCardNumber[4] != '*')
                {
                    tkt.CreditCardNumber = VCard.CardBase.GetMaskedNumber(tkt.CreditCardNumber);
                    tktDestroyed |= EVDEFEN.Processor.DestroyedElementEnum.CreditCardNumber;
                }

                if (!string.IsNullOrWhiteSpace(tkt.CreditCardExpireDate) && tkt.CreditCardExpireDate is not "XXXX")
                {
                    tkt.CreditCardExpireDate = "XXXX";
                    tktDestroyed |= EVDEFEN.Processor.DestroyedElementEnum.CreditCardExpireDate;
                }

                logger.Information("Personal info removed from ticket {TicketNo} ({DestroyedElements}): \n{Destroyed}", tkt.DisplayTicketNo, tktDestroyed, string.Join(Environment.NewLine, destroyedPaxData.Select(x => x.DestroyedLog())));

                // Materialised into an array because the instances are walked twice: once to clean
                // history and, after saving, once to log the destruction event.
                var instances = await SchemeInstance.FindAsync(context, tkt.FullId, ct).ConfigureAwait(false) is { } dr ? dr.ToArray() : System.Array.Empty<SchemeInstance>();
                var historyItemModified = 0;
                foreach (var instance in instances)
                {
                    foreach (var metaHistorySession in await HistoryView.GetHistorySessionsAsync(context, instance, ct).ConfigureAwait(false))
                    {
                        // Only concrete HistorySession objects offer records for modification;
                        // other session kinds are skipped.
                        if (metaHistorySession is not EVDEFEN.Processor.History.HistorySession historySession)
                            continue;

                        foreach (var historyRecord in await historySession.GetRecordsForModifyAsync(context, ct).ConfigureAwait(false))
                        {
                            if (await historyRecord.CleanupPersonalDataAsync(context, destroyedPaxData, ct).ConfigureAwait(false))
                                historyItemModified++;
                        }
                    }
                }

                if (historyItemModified > 0)
                    tktDestroyed |= EVDEFEN.Processor.DestroyedElementEnum.HistoryItem;
                logger.Information("Personal info removed from {Count} history records for ticket {TicketNo}", historyItemModified, tkt.DisplayTicketNo);

                // The timestamp comes from before the history cleanup and is the value compared
                // with LastSyncTime on the next run; it is written even when nothing changed.
                tkt.PersonalDataDestroyed = startUtc;
                // When saving fails, no destruction event is logged on the scheme instances.
                if (!await tkt.SaveAsync(context, true, ct))
                {
                    logger.Warning("Cannot save ticket data");
                    return ActionStateEnum.Error;
                }

                foreach (var instance in instances)
                {
                    HistoryItemTktPersonalDataDestroyed.Event(context, instance, "Personal data destroyer", tkt.DisplayTicketNo, tktDestroyed, destroyedPaxData, historyItemModified);
                }

                return tktDestroyed == EVDEFEN.Processor.DestroyedElementEnum.Nothing ? ActionStateEnum.Done : ActionStateEnum.Success;
            }
            finally
            {
                context.CacheUse = cacheUse;
            }
        }
    }
}
