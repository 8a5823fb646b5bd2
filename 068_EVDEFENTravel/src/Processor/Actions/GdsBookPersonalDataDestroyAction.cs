/*
 * Masks a booking's personal data, then everything that refers to it, in a fixed order. First the
 * booking-level contact fields, phones, emails and contact/document special service requests are
 * overwritten and the booking is saved. Next each passenger's names are replaced and saved, and
 * the original names are collected. That list is then used to clean the history records of each
 * scheme instance found for the booking, and is passed to the ticket destroy action for each
 * ticket. Last, one history event is written per instance and the booking is stamped with the
 * run's start time, which later runs compare with the last sync time to decide whether to skip.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;


namespace EVDEFEN.Travel.Processor.Actions
{
    /// <summary>
    /// Action destroying personal data on a booking
    /// </summary>
    public class GdsBookPersonalDataDestroyAction : GdsActionBase
    {
        /// <summary>
        /// Written over emails. Checks compare against it, so an email that is already masked is
        /// not counted again on a repeat run.
        /// </summary>
        public static readonly string MaskedEmail = "destroyed@personal.data";

        /// <summary>
        /// Single-entry list that replaces the booking's whole email list. The check before it
        /// compares each existing email with MaskedEmail.
        /// </summary>
        public static readonly EmailInfo[] MaskedEmails =
        {
            new EmailInfo(MaskedEmail, MaskedEmail, null, EmailInfoSourceEnum.Unknown)
        };

        /// <summary>
        /// Written over addresses and phone numbers. Fields already holding this value are skipped,
        /// so a repeat run adds no flags for them.
        /// </summary>
        public static readonly string RemovedData = "Removed";

        /// <summary>
        /// Action destroying personal data on a booking
        /// </summary>
        public GdsBookPersonalDataDestroyAction()
            : base(typeof(ActionResultAnswer), false, "Destroy personal data")
        {
        }

        public override bool HasProperties => false;

        /// <summary>
        /// The result data, session and caller's token are not used. The work is done by the static
        /// routine, which takes only the context and booking.
        /// </summary>
        protected override Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            return DestroyPersonalDataAsync(context, book);
        }

        /// <summary>
        /// Returns Skipped when data was already destroyed after the last sync, and Done after a
        /// full pass.
        /// </summary>
        public static async Task<ActionStateEnum> DestroyPersonalDataAsync(DataContext context, GdsBooking book)
        {
            // Every awaited call below receives this token instead of a caller's token.
            CancellationToken ct = CancellationToken.None;
            var logger = Log.ForContext<GdsBookPersonalDataDestroyAction>();
            logger.Verbose("Destruction of personal data for {BookingId} begins", book.Id);
            // Kept so the finally block can restore it on every exit, including the early Skipped
            // return and exceptions.
            var oldContextCacheUse = context.CacheUse;
            try
            {
                context.CacheUse = CacheUseHint.PreferCache | CacheUseHint.DoNotUpdateCache;
                // Taken before any change and stored as PersonalDataDestroyed at the end, so the
                // stamp marks when the pass began.
                var startUtc = DateTime.UtcNow;
                // Example: destroyed at 10:00 with last sync at 09:00 gives Skipped. With last
                // sync at 11:00 the pass runs again. A null stamp always runs.
                if (book.PersonalDataDestroyed is { } destroyedUtc && destroyedUtc > book.LastSyncTime)
                {
                    return ActionStateEnum.Skipped;
                }

                // Flags are set only when a value actually changes. They decide whether the
                // booking is saved and feed the logs and history event.
                DestroyedElementEnum bookDestroyed = DestroyedElementEnum.None;
                // Blank values and values already masked are left alone.
                if (!string.IsNullOrWhiteSpace(book.OldEmailAddress) && book.OldEmailAddress != MaskedEmail)
                {
                    book.OldEmailAddress = MaskedEmail;
                    bookDestroyed |= DestroyedElementEnum.Emails;
                }

                if (!string.IsNullOrWhiteSpace(book.ClientAddress) && book.ClientAddress != RemovedData)
                {
                    book.ClientAddress = RemovedData;
                    bookDestroyed |= DestroyedElementEnum.Address;
                }

                // All four phone fields and the Phones array share the single Phones flag.
                if (!string.IsNullOrWhiteSpace(book.BusinessPhone) && book.BusinessPhone != RemovedData)
                {
                    book.BusinessPhone = RemovedData;
                    bookDestroyed |= DestroyedElementEnum.Phones;
                }

                if (!string.IsNullOrWhiteSpace(book.HomePhone) && book.HomePhone != RemovedData)
                {
                    book.HomePhone = RemovedData;
                    bookDestroyed |= DestroyedElementEnum.Phones;
                }

                if (!string.IsNullOrWhiteSpace(book.MobilePhone) && book.MobilePhone != RemovedData)
                {
                    book.MobilePhone = RemovedData;
                    bookDestroyed |= DestroyedElementEnum.Phones;
                }

                if (!string.IsNullOrWhiteSpace(book.OtherPhone) && book.OtherPhone != RemovedData)
                {
                    book.OtherPhone = RemovedData;
                    bookDestroyed |= DestroyedElementEnum.Phones;
                }

                // A null array compares as not greater than zero and is skipped. Numbers already
                // set to RemovedData are not rewritten.
                if (book.Phones?.Length > 0)
                {
                    foreach (var phone in book.Phones)
                    {
                        if (phone.PhoneNumber != RemovedData)
                        {
                            phone.PhoneNumber = RemovedData;
                            phone.Text = "-destroyed personal data-";
                            bookDestroyed |= DestroyedElementEnum.Phones;
                        }
                    }
                }

                // If any entry differs from the mask, the whole list is replaced by the single
                // masked entry.
                if (book.Emails?.Length > 0 && book.Emails.Any(x => x.Email != MaskedEmail))
                {
                    await book.SetEmailsAsync(context, MaskedEmails, true, ct).ConfigureAwait(false);
                    bookDestroyed |= DestroyedElementEnum.Emails;
                }

                // A null request list is treated as empty.
                GdsSsr[] specialServiceRequests = book.SpecialServiceRequests ?? Array.Empty<GdsSsr>();
                foreach (var ssr in specialServiceRequests)
                {
                    // Any code starting with DOC counts as a document request.
                    if (ssr.SsrTypeCode.StartsWith("DOC", StringComparison.Ordinal))
                    {
                        ssr.DestroyPersonalData();
                        bookDestroyed |= DestroyedElementEnum.DocSsrs;
                        continue;
                    }

                    // CTCM and CTCE are tested before the generic CTC prefix so they get their own
                    // flags. The continue statements keep one request from setting two flags.
                    if (ssr.SsrTypeCode == "CTCM")
                    {
                        ssr.DestroyPersonalData();
                        bookDestroyed |= DestroyedElementEnum.Ctcsm;
                        continue;
                    }

                    if (ssr.SsrTypeCode == "CTCE")
                    {
                        ssr.DestroyPersonalData();
                        bookDestroyed |= DestroyedElementEnum.Ctcse;
                        continue;
                    }

                    // Remaining CTC codes, such as any four-letter CTC code other than CTCM or
                    // CTCE, fall here.
                    if (ssr.SsrTypeCode.StartsWith("CTC"))
                    {
                        ssr.DestroyPersonalData();
                        bookDestroyed |= DestroyedElementEnum.CtcSsrs;
                    }
                }

                // The booking is saved here only if some field changed.
                if (bookDestroyed != DestroyedElementEnum.None)
                {
                    await book.SaveAsync(context, true, ct).ConfigureAwait(false);
                    logger.Information("Personal info removed from PNR {Pnr}: {Destroyed}", book.PNR, bookDestroyed);
                }

                if (ct.IsCancellationRequested)
                {
                    return ActionStateEnum.Canceled;
                }

                var passengers = await book.GetPassengersAsync(context, true, ct).ConfigureAwait(false);
                int paxNumber = 0;
                var destroyed = new System.Collections.Generic.List<DestroyedPaxData>();
                // Passengers whose last name starts with "Passenger " are skipped without using a
                // number. For passengers A, "Passenger 1", B, A gets 1 and B gets 2.
                foreach (var pax in passengers)
                {
                    if (pax.LastName.StartsWith("Passenger ", StringComparison.Ordinal))
                    {
                        continue;
                    }

                    // The pre-increment makes numbering start at 1. The record is built before the
                    // overwrite, so it holds the original names.
                    var data = NewDestroyedPaxData(++paxNumber, pax);
                    destroyed.Add(data);

                    pax.LastName = data.LastName;
                    pax.FirstName = data.FirstName;
                    pax.MiddleName = null;
                    pax.PrintName = data.PrintName;
                    data.DestroyedElements |= DestroyedElementEnum.Name;
                    if (pax.PersonInfo != null)
                    {
                        // Flags returned by the person info are merged into this passenger's
                        // record.
                        data.DestroyedElements |= pax.PersonInfo.DestroyPersonalData(data);
                    }
                    await pax.SaveAsync(context, false, ct).ConfigureAwait(false);
                }

                logger.Information("Personal info removed from PNR {Pnr}: \n{Destroyed}", book.PNR, string.Join(Environment.NewLine, destroyed.Select(x => x.DestroyedLog())));

                // A null result from the search becomes an empty array. The same instances receive
                // the history events further down.
                SchemeInstance[] instances = await SchemeInstance.FindAsync(context, book.FullId, ct).ConfigureAwait(false) is {} found
                    ? found.ToArray()
                    : Array.Empty<SchemeInstance>();
                int historyItemModified = 0;
                foreach (var instance in instances)
                {
                    var sessions = await HistoryView.GetHistorySessionsAsync(context, instance, ct).ConfigureAwait(false);
                    foreach (var historySession in sessions)
                    {
                        // Only sessions of type HistorySession are cleaned. Others are skipped.
                        if (historySession is not HistorySession session)
                        {
                            continue;
                        }

                        var records = await session.GetRecordsForModifyAsync(context, ct).ConfigureAwait(false);
                        foreach (var historyRecord in records)
                        {
                            // Counts only the records the cleanup reports as changed.
                            if (await historyRecord.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false))
                            {
                                ++historyItemModified;
                            }
                        }
                    }
                }

                // This flag is added after the booking save, so it reaches only the history event
                // and the logs.
                if (historyItemModified > 0)
                    bookDestroyed |= DestroyedElementEnum.HistoryItems;
                logger.Information("Personal info removed from {Count} history records for PNR {Pnr}", historyItemModified, book.PNR);

                var cleanedTicketNumbers = new System.Collections.Generic.List<string>();
                foreach (var tinyTicket in await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false))
                {
                    // Tickets that cannot be loaded are skipped. Only tickets whose destroy
                    // returns Done are listed in the event.
                    var ticket = tinyTicket.GetTicket(context, false);
                    if (ticket == null)
                    {
                        continue;
                    }

                    var result = await GdsTicketPersonalDataDestroyAction.DestroyPersonalDataAsync(context, ticket, destroyed).ConfigureAwait(false);
                    if (result == ActionStateEnum.Done)
                    {
                        cleanedTicketNumbers.Add(ticket.DisplayTicketNo);
                    }
                }

                foreach (var instance in instances)
                {
                    // One event per instance. When no instance was found, no event is written.
                    Processor.Actions.History.HistoryItemPersonalDataDestroyed.Event(context, instance, "Personal data destroyer", book.Id, bookDestroyed, destroyed, historyItemModified, cleanedTicketNumbers.ToArray());
                }

                // The stamp is set last. If any earlier step throws, it is not written and the
                // next run repeats the pass. The unchanged-value checks keep repeated booking
                // fields from being flagged again.
                book.PersonalDataDestroyed = startUtc;
                await book.SaveAsync(context, false, ct).ConfigureAwait(false);
                logger.Information("Personal info removing complete for {BookingId}.\nDestroyed:\n{Destroyed}\nMarked instances count: {InstanceCount}",
                                   book.Id,
                                   string.Join(Environment.NewLine, destroyed.Select(x => x.DestroyedLog())),
                                   instances.Length);
                return ActionStateEnum.Done;
            }
            finally
            {
                context.CacheUse = oldContextCacheUse;
            }
        }

        /// <summary>
        /// Copies number, index and the original names before they are overwritten. History and
        /// ticket cleanup search for these names.
        /// </summary>
        private static DestroyedPaxData NewDestroyedPaxData(int paxNumber, GdsPassenger pax)
        {
            return new DestroyedPaxData(paxNumber, pax.PaxIndex, pax.LastName, pax.FirstName, pax.MiddleName);
        }
    }
}
