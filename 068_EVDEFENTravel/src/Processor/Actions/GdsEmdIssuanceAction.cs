/*
 * Issues EMDs for a booking's paid optional services. After a re-read, it keeps the NeedToPay
 * services and, if SSR codes are given, only those with a matching code. Each service is tied to
 * exactly one ticket of the same passenger whose coupons cover the service's coupons; services
 * that cannot be tied are marked with an error. Services with unconfirmed status are then split
 * off. The rest are saved and issued, with one retry using a different flag. The booking is
 * reloaded and the result recorded. The outcome is Complete only when issuing succeeded and no
 * service was dropped along the way.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using VCard;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsEmdIssuanceAction : GdsActionBase
    {
        public override bool HasProperties => true;
        
        /// <summary>
        /// Null or empty means no code filter: every NeedToPay service is a candidate.
        /// </summary>
        public string[] SsrCodes { get; }
        public CardBase Card { get; }
        /// <summary>
        /// Passed together with Card to both EmdIssueAsync calls.
        /// </summary>
        public string PlainFop { get; }

        /// <summary>
        /// Issues EMDs for the services of the given SSR codes, paid by the card or, without a card,
        /// by the plain form of payment.
        /// </summary>
        public GdsEmdIssuanceAction(string[] ssrCodes, CardBase card, string plainFop)
            : base(typeof(ActionResultAnswer), false, "Issue EMD")
        {
            SsrCodes = ssrCodes;
            Card = card;
            PlainFop = plainFop;
        }

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book
            , GdsSession session, DataContext context, CancellationToken ct)
        {
            var workItem = resultData.WorkItem;

            // remark: поручить EMD мы сможем только для бронирований, которые до этого были авиабронированиями
            session.RequestRead(GdsBookingPartEnum.Tickets
                | GdsBookingPartEnum.Segments
                | GdsBookingPartEnum.OptionalServices
                );

            // remark: автомат должен был перед использованием данного действия провести подготовительные операции в книге, т.е.
            // напр. ignore HK/VC SSR-ок, перевыпуск документов и т.д.
            var rereadResult = await session.CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
            // Only WasReread is checked. The error text joins the re-read errors with the
            // session's last command error.
            if (!rereadResult.WasReread)
            {
                var msg = "Cannot re-read reservation before issuing EMD" + "\r\n" + rereadResult.PrepareErrors(session.LastCommandError);
                resultData.ErrorInfo = msg;
                return ActionStateEnum.Error;
            }

            // With no optional services at all, the result is Skip, not Error.
            var optionalServices = await book.GetOptionalServicesAsync(context, false, ct, false).ConfigureAwait(false);
            if (optionalServices.Length == 0)
            {
                resultData.ErrorInfo = "No optional services.";
                return ActionStateEnum.Skip;
            }

            // This full list, and not the narrowed one, is what the final result history reports.
            var needToPayServices = optionalServices.Where(x => x.Status == GdsOptionalServiceStatusEnum.NeedToPay).ToArray();
            if (needToPayServices.Length == 0)
            {
                resultData.ErrorInfo = "No optional services for EMD issuing.";
                return ActionStateEnum.Skip;
            }

            var services = needToPayServices;
            if (SsrCodes != null && SsrCodes.Length > 0)
            {
                // A service passes if it has any of the requested codes: with codes A and B, a
                // service carrying only B is kept.
                services = services.Where(x => SsrCodes.Any(x.HasSsrCode)).ToArray();
                if (services.Length == 0)
                {
                    resultData.ErrorInfo = SsrCodes == null || SsrCodes.Length == 0
                        ? "No optional services for EMD issuing."
                        : SsrCodes.Length == 1
                            ? $"No optional services for EMD issuing with requested code '{SsrCodes[0]}'"
                            : $"No optional services for EMD issuing with requested codes: {string.Join(", ", SsrCodes)}";
                    return ActionStateEnum.Skip;
                }
            }

            var hasWithoutTicket = false;

            // Only actual tickets count; with none, the whole action skips before any service is
            // examined.
            var tickets = (await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false)).Where(x => x.IsActual).ToArray();
            if (tickets.Length == 0)
            {
                resultData.ErrorInfo = "No tickets to associate optional services.";
                return ActionStateEnum.Skip;
            }

            foreach (var optionalService in services)
            {
                // Cleared first so an error or ticket number from an earlier run does not carry
                // over to this run.
                optionalService.IssueError = null;
                optionalService.TicketNumber = null;

                // The first match is by passenger only; GetTicket then loads the full ticket, and
                // OfType drops null or non-GdsTicket results.
                var tinyTickets = tickets.Where(tkt => PaxTattoosComparer.Default.Equals(tkt.PaxIndex, optionalService.PaxIndex)).ToArray();
                if (tinyTickets.Length == 0)
                {
                    var passenger = book.GetPassengers(context, false).FirstOrDefault(pax => PaxTattoosComparer.Default.Equals(pax.PaxIndex, optionalService.PaxIndex));
                    await HistoryItemIssueEmdNoTicket.RecordAsync(context, passenger, optionalService, ct).ConfigureAwait(false);
                    optionalService.IssueError = "No ticket to issue EMD";
                    hasWithoutTicket = true;
                    continue;
                }
                // A ticket qualifies only if it is not voided, belongs to the same passenger
                // tattoo, and covers every service coupon. A coupon is covered when the ticket has
                // a coupon with the same departure, arrival, carrier, flight number (via
                // FlightNumberComparer) and departure date, compared by date only. A service with
                // two coupons therefore needs both on one ticket.
                var fullTickets = tinyTickets.Select(x => x.GetTicket(context, false)).OfType<GdsTicket>().Where(tkt => !tkt.IsVoided
                    && optionalService.Coupons.All(sCpn => tkt.Coupons.Any(tCpn => tCpn.DepartureCode == sCpn.DepartureCode
                        && tCpn.ArrivalCode == sCpn.ArrivalCode
                        && tCpn.CarrierCode == sCpn.CarrierCode
                        && FlightNumberComparer.Default.Equals(tCpn.FlightNo, sCpn.FlightNumber)
                        && tCpn.DepartureDateTime?.Date == sCpn.DepartureDate.Date))
                    && PaxTattoosComparer.Default.Equals(tkt.PaxTatoo, optionalService.PaxIndex)
                    ).ToArray();
                // No covering ticket leaves the service without a ticket number, so it is filtered
                // out below, and hasWithoutTicket later turns the overall result into Error.
                if (fullTickets.Length == 0)
                {
                    var passenger = book.GetPassengers(context, false).FirstOrDefault(pax => PaxTattoosComparer.Default.Equals(pax.PaxIndex, optionalService.PaxIndex));
                    await HistoryItemIssueEmdNoTicketSameCoupons.RecordAsync(context, passenger, optionalService, ct).ConfigureAwait(false);
                    optionalService.IssueError = "No ticket to issue EMD";
                    hasWithoutTicket = true;
                    continue;
                } 
                // Ambiguity is not resolved by picking one: two or more covering tickets exclude
                // the service the same way as none.
                if (fullTickets.Length > 1)
                {
                    var passenger = book.GetPassengers(context, false).FirstOrDefault(pax => PaxTattoosComparer.Default.Equals(pax.PaxIndex, optionalService.PaxIndex));
                    await HistoryItemIssueEmdManyTicketSameCoupons.RecordAsync(context, passenger, optionalService, fullTickets.Select(x => x.DisplayTicketNo).ToArray(), ct).ConfigureAwait(false);
                    optionalService.IssueError = "Unable to determine ticket with same coupons to issue EMD";
                    hasWithoutTicket = true;
                    continue;
                }

                // Exactly one covering ticket: its number is the one the EMD will be tied to.
                optionalService.TicketNumber = fullTickets[0].TicketNo;
            }

            // A service passes if it has a non-blank ticket number set by the loop above.
            services = services.Where(x => !string.IsNullOrWhiteSpace(x.TicketNumber)).ToArray();
            if (services.Length == 0)
            {
                await HistoryItemIssueEmdNoService.RecordAsync(context, ct).ConfigureAwait(false);
                resultData.ErrorInfo = "No optional services with associated tickets to issue EMD.";
                return ActionStateEnum.Skip;
            }

            // A service counts as unconfirmed only when all of these hold: it lacks the
            // IssuanceRequired indicator, its own status code is neither HD nor KD, and it has at
            // least one confirm SSR with another status. A service with the IssuanceRequired
            // indicator, or with null ConfirmSsrs, is never placed here.
            var unconfirmedServices = services.Where(x => (x.Indicators == null || x.Indicators.Length == 0
                || x.Indicators.All(i => i != GdsOptionalServiceIndicatorEnum.IssuanceRequired))
                && x.StatusCode != "HD" && x.StatusCode != "KD" && x.ConfirmSsrs != null
                && x.ConfirmSsrs.Any(s => s.Status != "KD" && s.Status != "HD")
                ).ToArray();
            // Unconfirmed services are removed from the issue set, but their presence still makes
            // the final result Error even if issuing succeeds.
            services = services.Except(unconfirmedServices).ToArray();
            if (unconfirmedServices.Length > 0)
            {
                // remark: при EMD, если статус одного из сервисов не KD/HD, то установим ошибку и получим
                // remark: TG_GDS_ACTION_OPTIONAL_SERVICE_ISSUEUNCONFIRMED, который отлавливается в автоматах и должен быть
                // отправлен подразделению ОК на ручной разбор с подходящим типом ошибки
                foreach (var service in unconfirmedServices)
                {
                    // The status code is overwritten with the first non-KD/HD confirm SSR status,
                    // so the recorded history shows that offending status.
                    service.StatusCode = service.ConfirmSsrs?.FirstOrDefault(x => x.Status != "KD" && x.Status != "HD")?.Status;
                    service.IssueError = "Unconfirmed service status.";
                }
                var unconfirmedServicesHistoryEvent = await HistoryItemIssueEmdNotIssue.RecordAsync(context, book, unconfirmedServices, ct).ConfigureAwait(false);

                // remark: при отсутствии в результирующем наборе собранных платных сервисов для EMD, сразу же вернём
                // remark: производное от Skip действие, дабы высчитать следующей возможной статус по ошибкам
                if (services.Length == 0)
                {
                    // When every candidate was unconfirmed, the unconfirmed event becomes the
                    // result and issuing is not attempted.
                    resultData.HistoryEvent = unconfirmedServicesHistoryEvent;
                    return ActionStateEnum.Skip;
                }
            }

            foreach (var service in services)
            {
                // Only services about to be issued are saved, after the loop above gave each one
                // its ticket number and cleared its error.
                await service.SaveAsync(context, true, ct).ConfigureAwait(false);
            }

            await HistoryItemIssueEmdToIssue.RecordAsync(context, services, book, ct).ConfigureAwait(false);

            // The first attempt passes true. If it returns false, one retry with false is made,
            // and the retry's outcome decides the result.
            var result = await session.EmdIssueAsync(context, book, services, true, Card, PlainFop, ct).ConfigureAwait(false);
            if (!result)
                result = await session.EmdIssueAsync(context, book, services, false, Card, PlainFop, ct).ConfigureAwait(false);

            // The booking is reloaded by id, so the result history reads its state after issuing;
            // a missing booking throws.
            book = await ObjectFabric.GetObjectAsync<GdsBooking>(book.Id, context, true, ct).ConfigureAwait(false) ?? throw new System.InvalidOperationException("Could nol load booking.");

            var historyEvent = await HistoryItemIssueEmdResult.RecordAsync(context, session, needToPayServices, book, ct).ConfigureAwait(false);
            // Success also requires that no service was left out for an unconfirmed status or a
            // missing or ambiguous ticket.
            if (result && unconfirmedServices.Length == 0 && !hasWithoutTicket)
            {
                return ActionStateEnum.Complete;
            }
            // On any shortfall the work item is marked with the result event, and ErrorInfo takes
            // the session's last command error, which may be empty when issuing itself succeeded.
            await workItem.SetErrorAsync(context, historyEvent).ConfigureAwait(false);
            resultData.HistoryEvent = historyEvent;
            resultData.ErrorInfo = session.LastCommandError;
            return ActionStateEnum.Error;
        }
    }
}
