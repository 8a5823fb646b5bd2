/*
 * Restores seats and optional services that were present when anchors were stored in the context
 * but are now missing from the booking, and confirms they came back. It commits pending session
 * changes first, then compares the anchors with the booking's current seats and services. Missing
 * seats are restored first by a seat action; the missing services are then recomputed and restored
 * by a separate action. A confirmation loop checks the booking's statuses at most twice, waiting
 * and re-reading once between passes. History events mark missing anchors, no work, the items to
 * restore, and the final success or failure.
 */
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.History;
using Extensions = EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Travel.Processor.OptionalService
{
    public class RestoreSeatsAndOptionalServicesAction : GdsActionBase
    {
        public RestoreSeatsAndOptionalServicesAction()
            : base(typeof(ActionResultAnswer), false, "Restore Seats and Optional Services")
        {
        }

        public override bool HasProperties => false;

        protected override async System.Threading.Tasks.Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, EVDEFEN.Travel.DataFabric.GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, BrivoLio.DataContext context, CancellationToken ct)
        {
            // Both anchor sets must exist; if either is null, a missed-data event flags which of
            // the two is absent and the action fails, even when the other set is present.
            var originalServices = context.GetServiceAnchors();
            var originalSeats = context.GetSeatAnchors();

            if (originalServices == null || originalSeats == null)
            {
                resultData.HistoryEvent = await HistoryItemRestoreSeatsAndOptionalServicesMissedData.RecordAsync(context, session, originalServices == null, originalSeats == null, ct).ConfigureAwait(false);
                return ActionStateEnum.Error;
            }

            // Pending changes are committed and re-read before the comparison, so the missing-item
            // lists reflect the booking after them; a failed commit ends the action with its
            // errors recorded.
            if (session.IsDirty)
            {
                // нужно делать ЯВНО
                var commitResult = await session.CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
                if (!commitResult.OK)
                {
                    resultData.HistoryEvent = await HistoryItemGdsCommitAndRereadActionError.RecordAsync(context, session, commitResult.ErrorsAndWarnings, ct).ConfigureAwait(false);
                    return ActionStateEnum.Error;
                }
            }

            var missingSeats = await GetMissingSeatsAsync(context, book, originalSeats, ct).ConfigureAwait(false);
            // Services are computed up front only when no seats are missing; otherwise the list
            // starts empty and is recomputed after the seat action. In that case the no-work check
            // below only looks at seats.
            var missingServices = missingSeats.Count > 0
                ? new List<BookedAncillaryService>()
                : await GetMissingServicesAsync(context, book, originalServices, ct).ConfigureAwait(false);

            if (missingServices.Count == 0 && missingSeats.Count == 0)
            {
                resultData.HistoryEvent = await HistoryItemRestoreSeatsAndOptionalServicesNoWork.RecordAsync(context, session, ct).ConfigureAwait(false);
                return ActionStateEnum.Successsful_WithNoResults;
            }

            // Records the work about to be done: either missing seats with an empty service list,
            // or missing services alone.
            await HistoryItemRestoreSeatsAndOptionalServicesData.RecordAsync(context, session, book, missingSeats, missingServices, ct).ConfigureAwait(false);

            if (missingSeats.Count > 0)
            {
                var action = new RestoreSeatsAction(missingSeats);
                // The seat action's returned state is not checked here; the confirmation loop
                // below decides success by reading the booking.
                await action.DoActionAsync(resultData.WorkItem, context, ct).ConfigureAwait(false);

                // отдельное действие для сервисов нужно, так
                // как сервисы связаны с местами, а места могут
                // потребовать переавтоматизации вместе с сервисами
                missingServices = await GetMissingServicesAsync(context, book, originalServices, ct).ConfigureAwait(false);
                // A second data event is written only for services still missing after the seats
                // were restored, with an empty seat list.
                if (missingServices.Count > 0)
                {
                    await HistoryItemRestoreSeatsAndOptionalServicesData.RecordAsync(context, session, book, new List<BookedSeat>(), missingServices, ct).ConfigureAwait(false);
                }
            }

            // Reached either directly with services found up front, or with the list recomputed
            // after the seat restore.
            if (missingServices.Count > 0)
            {
                var action = new RestoreOptionalServicesAction(missingServices);
                await action.DoActionAsync(resultData.WorkItem, context, ct).ConfigureAwait(false);
            }

            var notConfirmedServices = new List<BookedAncillaryService>();
            var confirmedServices = new List<GdsOptionalService>();
            var notConfirmedSeats = new List<BookedSeat>();
            var confirmedSeats = new List<GdsReservedSeat>();

            // Waits at least five seconds before the re-read; e.g. a policy total of 2 gives 5,
            // and 12 gives 12.
            var waitTimeSeconds = Math.Max(GdsPausePolicy.GetTotalDelaySeconds(context, book, GdsOperationType.AllPausable), 5);
            // The loop runs at most twice. The first pass checks the data as it is now; if
            // anything is unconfirmed, it waits, re-reads and clears this flag. The second pass
            // then either succeeds or records a failure.
            var readFromGds = true;
            while (true)
            {
                // Each pass rebuilds all four lists from freshly read booking data, so results
                // from the previous pass must not carry over.
                notConfirmedServices.Clear();
                confirmedServices.Clear();
                notConfirmedSeats.Clear();
                confirmedSeats.Clear();

                if (missingServices.Count > 0)
                {
                    var optionalServices = await book.GetOptionalServicesAsync(context, false, ct).ConfigureAwait(false);
                    foreach (var missingService in missingServices)
                    {
                        // A booking service matches a missing one when supplier, passenger, RFIC
                        // code and subcode, and SSR code agree (the text compares ignore case) and
                        // at least one of its coupons is on the same segment.
                        EVDEFEN.Travel.DataFabric.GdsOptionalService[] exists = optionalServices.Where(x => string.Equals(missingService.SupplierCode, x.SupplierCode, StringComparison.OrdinalIgnoreCase)
                            && PaxTattoosComparer.Default.Equals(missingService.PaxIndex, x.PaxIndex)
                            && string.Equals(missingService.RficCode, x.RficCode, StringComparison.OrdinalIgnoreCase)
                            && string.Equals(missingService.RficSubcode, x.RficSubcode, StringComparison.OrdinalIgnoreCase)
                            && string.Equals(missingService.SsrCode, x.SsrCode, StringComparison.OrdinalIgnoreCase)
                            && x.Coupons.Any(cpn => missingService.EqualSegment(cpn))
                            ).ToArray();

                        // A service counts as confirmed only if some match has a status other than
                        // Declined, Requested or Unknown; the first such match goes into the
                        // confirmed list.
                        if (exists.Length == 0
                            || exists.All(x => x.Status == GdsOptionalServiceStatusEnum.Declined || x.Status == GdsOptionalServiceStatusEnum.Requested || x.Status == GdsOptionalServiceStatusEnum.Unknown))
                        {
                            // услуга не в ПНР, либо услуга отказана перевозчиком
                            notConfirmedServices.Add(missingService);
                        }
                        else
                        {
                            // услуга в ПНР, услуга не откзана
                            var confirmed = exists.FirstOrDefault(x => x.Status != GdsOptionalServiceStatusEnum.Declined && x.Status != GdsOptionalServiceStatusEnum.Requested && x.Status != GdsOptionalServiceStatusEnum.Unknown);
                            if (confirmed != null)
                            {
                                confirmedServices.Add(confirmed);
                            }
                            else
                            {
                                notConfirmedServices.Add(missingService);
                            }
                        }
                    }
                }

                if (missingSeats.Count > 0)
                {
                    var seats = await book.GetSeatsAsync(context, true, ct).ConfigureAwait(false);
                    foreach (var missingSeat in missingSeats)
                    {
                        // Seat matching is delegated to EqualSeat, which receives the context and
                        // booking as well as the candidate seat.
                        var exists = seats.Where(x => missingSeat.EqualSeat(context, book, x)).ToArray();
                        // A seat is confirmed only when some match has a status in
                        // CommittedSeatStatuses; no match, or only other statuses, leaves it
                        // unconfirmed.
                        if (exists.Length == 0
                            || exists.All(x => !EVDEFEN.Travel.DataFabric.GdsPassenger.CommittedSeatStatuses.Any(s => x.Status == s)))
                        {
                            // место не в ПНР или место отказано перевозчиком
                            notConfirmedSeats.Add(missingSeat);
                        }
                        else
                        {
                            // место в ПНР, место не отказано
                            var confirmed = exists.FirstOrDefault(x => EVDEFEN.Travel.DataFabric.GdsPassenger.CommittedSeatStatuses.Any(s => x.Status == s));
                            if (confirmed != null)
                            {
                                confirmedSeats.Add(confirmed);
                            }
                            else
                            {
                                notConfirmedSeats.Add(missingSeat);
                            }
                        }
                    }
                }

                // Success needs every restored seat and service confirmed; the confirmed booking
                // items are what the success event records.
                if (notConfirmedServices.Count == 0 && notConfirmedSeats.Count == 0)
                {
                    await HistoryItemRestoreSeatsAndOptionalServicesOk.RecordAsync(context, session, book, confirmedSeats, confirmedServices, ct).ConfigureAwait(false);
                    return ActionStateEnum.Successful;
                }
                else if (!readFromGds)
                {
                    // The failure event gets freshly read booking services or seats only for the
                    // kinds that still have unconfirmed items; the other kind is passed as null.
                    resultData.HistoryEvent = await HistoryItemRestoreSeatsAndOptionalServicesFail.RecordAsync(context, session, book,
                        confirmedSeats, confirmedServices, notConfirmedSeats, notConfirmedServices,
                        notConfirmedServices.Count == 0 ? null : await book.GetOptionalServicesAsync(context, false, ct).ConfigureAwait(false),
                        notConfirmedSeats.Count == 0 ? null : await book.GetSeatsAsync(context, true, ct).ConfigureAwait(false),
                        ct).ConfigureAwait(false);
                    return ActionStateEnum.Error;
                }
                else
                {
                    // Cancellation during the wait makes Task.Delay throw rather than return a
                    // state.
                    await Task.Delay(waitTimeSeconds * 1000, ct).ConfigureAwait(false);
                    var reReadResult = await session.ReReadAsync(context, book, ct).ConfigureAwait(false);
                    if (!reReadResult.OK)
                    {
                        resultData.HistoryEvent = await HistoryItemErrorReread.RecordAsync(context, session, reReadResult, ct).ConfigureAwait(false);
                        return ActionStateEnum.Error;
                    }
                    // Clearing the flag makes the next unconfirmed pass end in failure instead of
                    // waiting again.
                    readFromGds = false;
                }
            }
        }

        /// <summary>
        /// Missing seats are computed as a set difference using BookedSeat equality, which also
        /// drops duplicates; e.g. originals [A, B, B] against current [A] give [B].
        /// </summary>
        private static async Task<List<BookedSeat>> GetMissingSeatsAsync(DataContext context, EVDEFEN.Travel.DataFabric.GdsBooking book, BookedSeat[] originalSeats, CancellationToken ct)
        {
            var currentSeats = await EVDEFEN.Travel.DataFabric.GdsReservedSeat.GetBookedSeatsAsync(context, book, ct).ConfigureAwait(false);
            var missingSeats = originalSeats.Except(currentSeats).ToList();
            return missingSeats;
        }

        /// <summary>
        /// Current services are flattened from each booking optional service into
        /// BookedAncillaryService items, so that Except compares items of the same type as the
        /// anchors and removes duplicates as well.
        /// </summary>
        private static async Task<List<BookedAncillaryService>> GetMissingServicesAsync(DataContext context, EVDEFEN.Travel.DataFabric.GdsBooking book, BookedAncillaryService[] originalServices, CancellationToken ct)
        {
            var optionalServices = await book.GetOptionalServicesAsync(context, false, ct).ConfigureAwait(false);
            var currentServices = optionalServices.SelectMany(s => s.GetBookedAncillaryServices()).ToArray();
            var missingServices = originalServices.Except(currentServices).ToList();
            return missingServices;
        }
    }
}
