/*
 * Wipes passenger personal data from a booking's tickets and from the history records of the
 * workflow instances tied to each ticket. The two entry points each handle one case, either every
 * ticket of the booking or one given ticket. Both delegate to DestroyPersonalDataAsync, with the
 * data context switched to cached reads and restored afterwards. Per ticket, it anonymises the
 * name, masks the card number and expiry, scrubs history through a shared list of replaced
 * passengers, and stamps the destruction time. It saves the ticket and then records a history
 * event on each instance.
 */
using System.Collections.Generic;

using EVDEFEN.Travel.DataFabric;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using NCrontab;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.Actions
{
    /// <summary>
    /// Wipe out personal data
    /// </summary>
    public class GdsTicketPersonalDataDestroyAction : GdsActionBase
    {
        /// <summary>
        /// These are the fixed masked values exposed for replacing personal emails and removed
        /// text.
        /// </summary>
        public static readonly string MaskedEmail="destroyed@personal.data";
        public static readonly EmailInfo[] MaskedEmails = new EmailInfo[]
        {
            new EmailInfo(MaskedEmail,MaskedEmail, null, default)
        };
        public static readonly string RemovedData = "Removed";

        public GdsTicketPersonalDataDestroyAction() : 
            base(typeof(ActionResultAnswer), false, "Destroy personal data")
        {
        }

        public override bool HasProperties => false;

        #region implementation
        
        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // Becomes Success if at least one ticket changed, and stays NotDone when none did. A
            // ticket that cannot be saved makes it Failed.
            var result = ActionStateEnum.NotDone;
            // The caller's cache hint is saved and restored in finally. This way, switching to
            // TakeCached for the loop does not leak out, even on an exception.
            var cus = context.CacheUse;
            try
            {
                context.CacheUse = CacheUseHint.TakeCached;
                foreach (var tinyTicket in await book.GetTicketsAsync(context, ct).ConfigureAwait(false))
                {
                    // A ticket summary whose full ticket can no longer be loaded is skipped
                    // without affecting the result.
                    var tkt = await tinyTicket.GetTicketAsync(context, false,ct).ConfigureAwait(false);
                    if (tkt == null)
                    {
                        // Already removed
                        continue;
                    }

                    var tktResult = await DestroyPersonalDataAsync(context, tkt).ConfigureAwait(false);
                    // Failed is sticky. Once any ticket fails, later successes cannot lift the
                    // overall result back to Success.
                    if (tktResult == ActionStateEnum.Failed)
                        result = ActionStateEnum.Failed;
                    else if (tktResult == ActionStateEnum.Success && result != ActionStateEnum.Failed)
                        result = ActionStateEnum.Success;
                }

                return result;
            }
            finally
            {
                context.CacheUse = cus;
            }
        }

        protected override async Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book,
            GdsSession session, DataContext context, CancellationToken ct)
        {
            var cus = context.CacheUse;
            try
            {
                context.CacheUse = CacheUseHint.TakeCached;
                return await DestroyPersonalDataAsync(context, tkt).ConfigureAwait(false);
            }
            finally
            {
                context.CacheUse = cus;
            }
        }

        /// <summary>
        /// A caller may pass destroyedPaxData to share passenger replacements across several
        /// tickets, so the same passenger gets the same number. It defaults to a new list. The
        /// method returns NotDone when nothing changed.
        /// </summary>
        public static async Task<ActionStateEnum> DestroyPersonalDataAsync(DataContext context, GdsTicket tkt,List<DestroyedPaxData> destroyedPaxData=null)
        {
            // No cancellation token is taken, so the history lookups and the save here cannot be
            // cancelled.
            var ct = CancellationToken.None;
            var logger = Log.ForContext<GdsTicketPersonalDataDestroyAction>();
            logger.Verbose("Destruction of personal data for {TicketNo} begins", tkt.DisplayTicketNo);
            if (destroyedPaxData == null)
                destroyedPaxData = new List<DestroyedPaxData>();
            var cus = context.CacheUse;
            try
            {
                context.CacheUse = CacheUseHint.TakeCached;
                DateTime startUtc = DateTime.UtcNow;

                // A destruction stamp newer than the last sync means the data has not been
                // refreshed since it was wiped, so the ticket is left alone.
                if (tkt.PersonalDataDestroyed.HasValue && tkt.PersonalDataDestroyed > tkt.LastSyncTime)
                    // Already removed
                    return ActionStateEnum.NotDone;

                var tktDestroyed = DestroyedElementEnum.None;
                // A blank surname is skipped, as is one already starting with "Passenger ". Either
                // is treated as nothing left to anonymise.
                if (!String.IsNullOrWhiteSpace(tkt.PaxSurname) && !tkt.PaxSurname.StartsWith("Passenger ", StringComparison.Ordinal))
                {
                    // Anonimise
                    var data = destroyedPaxData.FirstOrDefault(x=> Travel.DataFabric.Comparer.PaxTattoosComparer.Default.Equals(x.PaxIndex,tkt.PaxTatoo));
                    // Entries are matched by passenger tattoo using PaxTattoosComparer. A
                    // passenger already in the list reuses its entry, and an entry is created only
                    // on first sight.
                    if (data==null)
                    {
                        // New passengers are numbered one above the current maximum, or 1 for an
                        // empty list. For example, entries numbered 1 and 3 give 4.
                        int paxNumber = destroyedPaxData.Count>0?destroyedPaxData.Max(x => x.Number) + 1:1;
                        data = new DestroyedPaxData(paxNumber, tkt.PaxTatoo ?? "??", tkt.PaxSurname, tkt.PaxFirstname, null);
                        destroyedPaxData.Add(data);
                    }

                    // The ticket's names are overwritten with the LastName and FirstName held by
                    // the shared entry, not with the original values.
                    data.DestroyedElements |= DestroyedElementEnum.Name;

                    tkt.PaxSurname = data.LastName;
                    tkt.PaxFirstname = data.FirstName;
                    tktDestroyed |= DestroyedElementEnum.Name;
                }
                // A number longer than six characters whose fifth character is not '*' is treated
                // as unmasked and replaced with VCard.CardBase.GetMaskedNumber.
                if (tkt.CreditCardNumber?.Length > 6 && tkt.CreditCardNumber[4] != '*')
                {
                    tkt.CreditCardNumber = VCard.CardBase.GetMaskedNumber(tkt.CreditCardNumber);
                    tktDestroyed |= DestroyedElementEnum.CardNumber;
                }

                // Any non-blank expiry date other than the literal XXXX is replaced with it. This
                // makes the step a no-op on a second run.
                if (!String.IsNullOrWhiteSpace(tkt.CreditCardExpireDate) &&
                    tkt.CreditCardExpireDate != "XXXX")
                {
                    tkt.CreditCardExpireDate = "XXXX";
                    tktDestroyed |= DestroyedElementEnum.CardExpiration;
                }

                logger.Information("Personal info removed from ticket {TicketNo} ({DestroyedElements}): \n{Destroyed}",tkt.DisplayTicketNo,tktDestroyed,
                    string.Join(Environment.NewLine, destroyedPaxData.Select(x=>x.DestroyedLog())));

                // A null result from the instance lookup becomes an empty array. The history scrub
                // and the later event loop then simply do nothing.
                var instances = (await SchemeInstance.FindAsync(context, tkt.FullId,ct).ConfigureAwait(false))?.ToArray()??Array.Empty<SchemeInstance>();
                int historyItemModified=0;
                foreach (var instance in instances)
                {
                    foreach (var metaHistorySession in await HistoryView.GetHistorySessionsAsync(context, instance,ct).ConfigureAwait(false))
                    {
                        // Only concrete HistorySession objects are scrubbed. Other session kinds
                        // returned by the view are skipped.
                        if (!(metaHistorySession is HistorySession historySession))
                            continue;
                        foreach (var historyRecord in await historySession.GetRecordsForModifyAsync(context, ct).ConfigureAwait(false))
                        {
                            // Each record reports whether it changed. The count feeds the History
                            // flag, the log and the recorded event.
                            if (await historyRecord.CleanupPersonalDataAsync(context, destroyedPaxData, ct).ConfigureAwait(false))
                                historyItemModified++;
                        }
                    }
                }

                if (historyItemModified > 0)
                    tktDestroyed |= DestroyedElementEnum.History;

                logger.Information("Personal info removed from {Count} history records for ticket {TicketNo}", historyItemModified, tkt.DisplayTicketNo);

                // The stamp is the start time of this run. It is set even when no element changed,
                // so the skip check above also applies next time.
                tkt.PersonalDataDestroyed = startUtc;
                if (!await tkt.SaveAsync(context, true, ct).ConfigureAwait(false))
                {
                    Log.ForContext<GdsTicketPersonalDataDestroyAction>().Warning("Cannot save ticket data");
                    return ActionStateEnum.Failed;
                }

                foreach (var instance in instances)
                {
                    // Events are written only after a successful save. A failed save therefore
                    // leaves no history event claiming the data was destroyed.
                    HistoryItemTktPersonalDataDestroyed.Event(context, instance, "Personal data destroyer", tkt.DisplayTicketNo, tktDestroyed, destroyedPaxData,historyItemModified);
                }
                return tktDestroyed == DestroyedElementEnum.None ? ActionStateEnum.NotDone : ActionStateEnum.Success;
            }
            finally
            {
                context.CacheUse = cus;
            }
        }

        #endregion
    }
}
