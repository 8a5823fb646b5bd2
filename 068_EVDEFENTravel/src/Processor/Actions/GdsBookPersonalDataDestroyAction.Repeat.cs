/*
 * Masks the personal data of a GDS booking, its passengers, its workflow history records and its
 * tickets, then stamps the booking with the time the run started. OnDoAsync only hands over to the
 * static DestroyPersonalData, which takes just a context and a booking. Each booking field is
 * overwritten with a fixed marker, and each change adds a flag to a DestroyedElementEnum set. Each
 * passenger whose name is replaced yields a DestroyedPaxData entry, and that list goes to history
 * record cleanup and ticket cleanup. The context's cache hint is switched to renew/reset for the
 * run and put back in finally.
 */
using System.Linq;
using Serilog;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsBookPersonalDataDestroyAction : GdsActionBase
    {
        public GdsBookPersonalDataDestroyAction()
            : base(typeof(ActionResultAnswer), false, "Destroy personal data")
        {
        }

        public override bool HasProperties => false;

        protected override async Task<ActionStateEnum> OnDoAsync(
            ActionResultAnswer resultData,
            GdsBooking book,
            GdsSession session,
            DataContext context,
            CancellationToken ct)
        {
            return await DestroyPersonalData(context, book);
        }

        /// <summary>
        /// Marker written over email fields. A field that already holds it is left alone, so a
        /// repeat run neither rewrites it nor sets its flag again.
        /// </summary>
        public static readonly string MaskedEmail = "destroyed@personal.data";

        /// <summary>
        /// Replacement email list with a single entry whose address and display value are both the
        /// marker.
        /// </summary>
        public static readonly EmailInfo[] MaskedEmails = {
            new EmailInfo(MaskedEmail, MaskedEmail, null, EmailInfoSourceEnum.Unknown)
        };

        /// <summary>
        /// Marker for address and phone fields, checked the same way as MaskedEmail.
        /// </summary>
        public static readonly string RemovedData = "Removed";

        public static async Task<ActionStateEnum> DestroyPersonalData(DataContext context, GdsBooking book)
        {
            // This token can't be cancelled, and it is separate from the token OnDoAsync receives.
            var ct = CancellationToken.None;
            var logger = Log.ForContext<GdsBookPersonalDataDestroyAction>();
            logger.Verbose("Destruction of personal data for {BookingId} begins", book.Id);
            // Saved here so that finally puts back the caller's cache hint after an early Skipped
            // return or an exception.
            var cacheUse = context.CacheUse;
            try
            {
                context.CacheUse = CacheUseHint.Renew | CacheUseHint.Reset;
                var startUtc = DateTime.UtcNow;
                // Example: data destroyed at 10:00 and last synced at 09:00 means Skipped. If a
                // sync at 11:00 follows, the booking is processed again.
                if (book.PersonalDataDestroyed.HasValue && book.PersonalDataDestroyed > book.LastSyncTime)
                    return ActionStateEnum.Skipped;

                // Stays None when every field is blank or already masked, and then the booking
                // save below is not done.
                var bookDestroyed = DestroyedElementEnum.None;

                if (!string.IsNullOrWhiteSpace(book.OldEmailAddress) && book.OldEmailAddress != MaskedEmail)
                {
                    book.OldEmailAddress = MaskedEmail;
                    bookDestroyed |= DestroyedElementEnum.Email;
                }

                if (!string.IsNullOrWhiteSpace(book.ClientAddress) && book.ClientAddress != RemovedData)
                {
                    book.ClientAddress = RemovedData;
                    bookDestroyed |= DestroyedElementEnum.Address;
                }

                if (!string.IsNullOrWhiteSpace(book.BusinessPhone) && book.BusinessPhone != RemovedData)
                {
                    book.BusinessPhone = RemovedData;
                    bookDestroyed |= DestroyedElementEnum.Phone;
                }

                if (!string.IsNullOrWhiteSpace(book.HomePhone) && book.HomePhone != RemovedData)
                {
                    book.HomePhone = RemovedData;
                    bookDestroyed |= DestroyedElementEnum.Phone;
                }

                if (!string.IsNullOrWhiteSpace(book.MobilePhone) && book.MobilePhone != RemovedData)
                {
                    book.MobilePhone = RemovedData;
                    bookDestroyed |= DestroyedElementEnum.Phone;
                }

                if (!string.IsNullOrWhiteSpace(book.OtherPhone) && book.OtherPhone != RemovedData)
                {
                    book.OtherPhone = RemovedData;
                    bookDestroyed |= DestroyedElementEnum.Phone;
                }

                // A null Phones array makes the lifted comparison false, so no loop runs.
                if (book.Phones?.Length > 0)
                    foreach (var info in book.Phones)
                    {
                        if (info.PhoneNumber != RemovedData)
                        {
                            info.PhoneNumber = RemovedData;
                            info.Text = "-destroyed personal data-";
                            bookDestroyed |= DestroyedElementEnum.Phone;
                        }
                    }

                // The whole list is replaced only when at least one entry is not the marker. A
                // list that is already fully masked is not touched.
                if (book.Emails?.Length > 0 && book.Emails.Any(x => x.Email != MaskedEmail))
                {
                    book.Emails = MaskedEmails;
                    bookDestroyed |= DestroyedElementEnum.Email;
                }

                // A null SSR list is treated as empty.
                var specialServiceRequests = book.SpecialServiceRequests ?? Array.Empty<GdsSsr>();
                foreach (var ssr in specialServiceRequests)
                {
                    // Codes starting with "DOC" count as passport data. The CTC checks below are
                    // independent of this one.
                    if (ssr.SsrTypeCode.StartsWith("DOC", StringComparison.Ordinal))
                    {
                        ssr.DestroyPersonalData();
                        bookDestroyed |= DestroyedElementEnum.Passport;
                    }

                    // The exact CTCM and CTCE codes are tested before the general CTC prefix.
                    // Otherwise they would get the generic Notificates flag instead of their own.
                    if (ssr.SsrTypeCode == "CTCM")
                    {
                        ssr.DestroyPersonalData();
                        bookDestroyed |= DestroyedElementEnum.MobileNotificates;
                    }
                    else if (ssr.SsrTypeCode == "CTCE")
                    {
                        ssr.DestroyPersonalData();
                        bookDestroyed |= DestroyedElementEnum.EmailNotificates;
                    }
                    else if (ssr.SsrTypeCode.StartsWith("CTC"))
                    {
                        ssr.DestroyPersonalData();
                        bookDestroyed |= DestroyedElementEnum.Notificates;
                    }
                }

                if (bookDestroyed != DestroyedElementEnum.None)
                {
                    // The booking is saved before any passenger changes, and only if some booking
                    // field changed.
                    await book.SaveAsync(context, true, ct).ConfigureAwait(false);
                    logger.Information(
                        "Personal info removed from PNR {Pnr}: {Destroyed}", book.PNR, bookDestroyed);
                }

                if (ct.IsCancellationRequested) return ActionStateEnum.Canceled;

                var passengers = await book.GetPassengersAsync(context, true, ct).ConfigureAwait(false);

                // Counts only the passengers that are processed. Example: for "A", "Passenger 2"
                // and "B", the numbers 1 and 2 go to A and B.
                var paxNumber = 0;
                var destroyed = new List<DestroyedPaxData>();

                foreach (var pax in passengers)
                {
                    // Passengers already named with this prefix are left unchanged and get no
                    // DestroyedPaxData entry, so later cleanup steps are not told about them.
                    if (pax.LastName.StartsWith("Passenger ", StringComparison.Ordinal))
                    {
                        continue;
                    }

                    // Built before the names are overwritten, so it holds the original last, first
                    // and middle names. Its LastName, FirstName and PrintName supply the
                    // replacement values.
                    var data = NewDestroyedPaxData(++paxNumber, pax);
                    destroyed.Add(data);
                    pax.LastName = data.LastName;
                    pax.FirstName = data.FirstName;
                    pax.MiddleName = null;
                    pax.PrintName = data.PrintName;

                    data.DestroyedElements |= DestroyedElementEnum.Name;

                    // Person details are cleaned with the same entry, and any flags they return
                    // are merged into it.
                    if (pax.PersonInfo != null)
                        data.DestroyedElements |= pax.PersonInfo.DestroyPersonalData(data);
                    await pax.SaveAsync(context, false, ct).ConfigureAwait(false);
                }

                logger.Information("Personal info removed from PNR {Pnr}: \n{Destroyed}",
                    book.PNR, string.Join(Environment.NewLine, destroyed.Select(x => x.DestroyedLog())));

                // A null result becomes an empty array, so the history loop and the event loop
                // below run zero times.
                var instances = (await EVDEFEN.Processor.WF.SchemeInstance.FindAsync(context, book.FullId, ct).ConfigureAwait(false))
                                ?.ToArray() ?? Array.Empty<EVDEFEN.Processor.WF.SchemeInstance>();

                // Counts records whose cleanup reported a change. Only a non-zero count adds the
                // History flag to the booking set.
                var historyItemModified = 0;
                foreach (var instance in instances)
                {
                    var historySessions =
                        await EVDEFEN.Processor.History.HistoryView.GetHistorySessionsAsync(context, instance, ct).ConfigureAwait(false);
                    foreach (var metaHistorySession in historySessions)
                    {
                        // Only concrete HistorySession objects supply modifiable records. Any
                        // other session kind is passed over.
                        if (metaHistorySession is not EVDEFEN.Processor.History.HistorySession historySession)
                            continue;
                        var records = await historySession.GetRecordsForModifyAsync(context, ct).ConfigureAwait(false);
                        foreach (var historyRecord in records)
                            if (await historyRecord.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false))
                                historyItemModified++;
                    }
                }

                if (historyItemModified > 0) bookDestroyed |= DestroyedElementEnum.History;
                logger.Information(
                    "Personal info removed from {Count} history records for PNR {Pnr}",
                    historyItemModified, book.PNR);

                var cleanedTicketNumbers = new List<string>();

                var tinyTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
                foreach (var tinyTicket in tinyTickets)
                {
                    // Tickets that can't be resolved are skipped. Only a Completed cleanup adds
                    // the ticket number to the list.
                    var ticket = tinyTicket.GetTicket(context, false);
                    if (ticket == null)
                        continue;

                    // The destroyed list is passed along so the ticket can be cleaned of the same
                    // original names.
                    var result = await GdsTicketPersonalDataDestroyAction.DestroyPersonalDataAsync(
                        context, ticket, destroyed);
                    if (result == ActionStateEnum.Completed)
                        cleanedTicketNumbers.Add(ticket.DisplayTicketNo);
                }

                // One destroyed-data event is written per workflow instance, carrying the flags,
                // the passenger entries, the history count and the ticket numbers.
                foreach (var instance in instances)
                {
                    HistoryItemPersonalDataDestroyed.Event(
                        context,
                        instance,
                        "Personal data destroyer",
                        book.Id,
                        bookDestroyed,
                        destroyed,
                        historyItemModified,
                        cleanedTicketNumbers.ToArray());
                }

                // Set the book as having personal data destroyed for now
                book.PersonalDataDestroyed = startUtc;
                // The stamp is startUtc, not the finish time. Any sync during the run leaves
                // LastSyncTime later than the stamp, so the check at the top lets the next run
                // through.
                await book.SaveAsync(context, false, ct).ConfigureAwait(false);

                logger.Information("Personal info removing complete for {BookingId}.\nDestroyed:\n{Destroyed}\nMarked instances count: {InstanceCount}",
                    book.Id,
                    string.Join(Environment.NewLine, destroyed.Select(x => x.DestroyedLog())),
                    instances.Length);
                return ActionStateEnum.Completed;
            }
            finally
            {
                // Runs on every exit path, including the Skipped return.
                context.CacheUse = cacheUse;
            }
        }

        /// <summary>
        /// Captures the passenger number, PaxIndex and the current names before they are replaced.
        /// </summary>
        private static DestroyedPaxData NewDestroyedPaxData(int paxNumber, GdsPassenger pax)
        {
            return new DestroyedPaxData(paxNumber, pax.PaxIndex, pax.LastName, pax.FirstName, pax.MiddleName);
        }
    }
}
