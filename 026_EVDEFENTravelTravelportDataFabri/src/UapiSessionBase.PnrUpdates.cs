#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using BelbeRix.Collections;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.UapiMessage;
using VCard;
using webservices.travelport;
using ETR = webservices.travelport.ETR;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        protected override async Task OnAfterFindBetterValueAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
            await OnReReadAsync(context, book, ct).ConfigureAwait(false);
            await base.OnAfterFindBetterValueAsync(context, book, ct).ConfigureAwait(false);
        }

        public override bool SupportsTomorrowEvaluation => true;

        /// <summary>
        /// Prices the booking through EvaluateAsync: the cryptic session when UseCrypticPricing is set,
        /// otherwise the uAPI air price request.
        /// </summary>
        protected override async Task<GdsEvaluationResult> OnEvaluateAsync(DataContext context, GdsBooking book, IGdsPricing pricing, CheckBaggageConditionEnum? checkBaggage, DateTime? buyDate, bool createMask, CancellationToken ct) =>
            await EvaluateAsync(context, book, pricing, checkBaggage, buyDate, createMask, ct).ConfigureAwait(false) ?? new GdsEvaluationResult(LastCommandError ?? "No pricing result.", GdsErrorEnum.GDS_UnknownReason);

#if false // an OnEvaluateAsync written against another pricing model (PricingMethod, Pcc1/Pcc2, UapiFareQuotationWork, the UapiFare* functions, GdsPricingString), which stands nowhere; the booking is priced by EvaluateAsync in UapiSessionBase.Evaluate.cs
        /// <summary>
        /// Resolves the effective pricing method before building the request. Auto becomes Public
        /// when Pcc1 is empty and SpecialNet otherwise, and both Auto outcomes turn off Repricing,
        /// so only an explicitly chosen method can reach the next-flights path.
        /// </summary>
        protected override async Task<GdsEvaluationResult> OnEvaluateAsync(DataContext context, GdsBooking book, IGdsPricing pricing, CheckBaggageConditionEnum? checkBaggage, DateTime? buyDate, bool createMask, CancellationToken ct)
        {
            var pricingMethod = GdsType;
            var cheap = Repricing;
            if (pricingMethod == PricingMethod.Auto)
            {
                if (String.IsNullOrEmpty(Pcc1))
                {
                    pricingMethod = PricingMethod.Public;
                    cheap = false;
                }
                else
                {
                    pricingMethod = PricingMethod.SpecialNet;
                    cheap = false;
                }
            }
            UapiFareQuotationWork work = null;
            if (pricingMethod == PricingMethod.SpecialNet || pricingMethod == PricingMethod.Private)
            {
                // Templates are cloned so the per-call changes below never alter the shared
                // SupplierFare or CommonFare instances.
                work = UapiFareQuotationWork.SupplierFare.Clone() as UapiFareQuotationWork;
                // PseudoCityCode takes the backslash-prefixed Pcc1 here, while PsuedoCityCode is
                // set separately below. They are different members and both end up populated for
                // SpecialNet and Private.
                work.PseudoCityCode = "\\" + Pcc1;
                if (pricingMethod == PricingMethod.Private)
                {
                    work.PrivateFare = true;
                    work.FareDetailsMask = UapiFareQuotationWork.FareDetailsEnum.IgnoreCarrierFares;
                }
            }
            else
            {
                work = UapiFareQuotationWork.CommonFare.Clone() as UapiFareQuotationWork;
                if (pricingMethod == PricingMethod.Negotiated)
                {
                    // Negotiated pricing also disables the next-flights search, even when
                    // Repricing is on.
                    work.FareDetailsMask = UapiFareQuotationWork.FareDetailsEnum.Other;
                    cheap = false;
                }
            }
            // Null and empty Pcc1 are treated alike, so an empty code is never sent as a value.
            if (String.IsNullOrEmpty(Pcc1))
            {
                work.PsuedoCityCode = null;
            }
            else
                work.PsuedoCityCode = Pcc1;
            if (String.IsNullOrEmpty(Pcc2)) work.TicketingPcc = null; else work.TicketingPcc = Pcc2;

            GdsEvaluationResult result;

            var bookString = (pricing as GdsPricingString)?.BookString;
            bool fromTimeInfo = false;
            // A missing buyDate means "now", and the fromTimeInfo flag later copies pricing data
            // back onto the booking's passenger.
            if (buyDate == null)
            {
                fromTimeInfo = true;
                buyDate = DateTime.UtcNow;
            }

            webservices.travelport.UniversalRecord record = null;
            if (bookString != null)
            {
                // The itinerary is read only when a book string was supplied. Without one, record
                // stays null and the booking-based function below is given null.
                record = await ReadBookingItineraryAsync(context, book, ct);
            }

            if (record == null)
            {
                if (cheap)
                {
                    var nf = new UapiFareNextFlightsFunction(this);
                    try
                    {
                        result = await nf.GetNextFlightsPriceAsync(context, book, work, buyDate.Value, createMask, ct).ConfigureAwait(false);
                    }
                    catch (Exception ex) when (HttpStatusCode.InternalServerError.Equals(nf.LastStatusCode))
                    {
                        if (System.Diagnostics.Debugger.IsAttached)
                            throw;

                        Serilog.Log.ForContext<UapiSessionBase>().Error(ex, "NextFlight gave internal error. Switching to simple fare pricing from booking");
                        var function = new UapiFareFareQuoteBookingFunction(this);
                        result = await function.GetPriceAsync(context, record, work, createMask, ct).ConfigureAwait(false);
                    }
                }
                else if (bookString != null)
                {
                    // A book string was given but its itinerary could not be read, and it cannot
                    // be priced directly, so the call fails instead of pricing something else.
                    throw new InvalidOperationException("Isn't't possible to price booking from source book string.");
                }
                else
                {
                    var function = new UapiFareFareQuoteBookingFunction(this);
                    result = await function.GetPriceAsync(context, record, work, createMask, ct).ConfigureAwait(false);
                }
            }
            else
            {
                var function = new UapiFareFareQuoteBookingFunction(this);
                result = await function.GetPriceAsync(context, record, work, createMask, ct).ConfigureAwait(false);
            }

            // Runs only for a successful result when buyDate was defaulted. An infant pricing type
            // is matched to an adult passenger, presumably the one the infant travels with.
            if (result.OK && fromTimeInfo)
            {
                string paxType = GetPaxType(Enumerable.First(result.AirPricingSolution.AirPricingInfo));
                if (paxType == EVDEFEN.Travel.DataFabric.DataHelper.INF) paxType = EVDEFEN.Travel.DataFabric.DataHelper.ADT;
                var pax = book.GetPassengers(context, false).FirstOrDefault(x => paxType.Equals(x.PaxType));
                // Logged only. Without a PnrTimeLimit on the booking the logged value is empty.
                // With buyDate at 10:00 and a limit of 12:00 the value is -02:00.
                var trip = buyDate.Value - book.PnrTimeLimit;
                _logger.Information("Calculated pnr time left: {trip}", trip);
                // PTC and age always come from the first pricing info's first passenger type,
                // whatever the passenger matched above.
                if (pax != null)
                {
                    pax.Ptc = result.AirPricingSolution.AirPricingInfo[0].PassengerType[0].Code;
                    pax.Age = result.AirPricingSolution.AirPricingInfo[0].PassengerType[0].Age;
                }
            }

            // Copied even when the result is not OK.
            LockExpireIn = result.LockExpireIn;
            return result;
        }
#endif

        /// <summary>
        /// Reduces the passenger types of one pricing info to a single code. CNN or CHD with a
        /// numeric age becomes "C" plus a two-digit age: age 7 gives "C07", and age 123 gives
        /// "C123" because D2 is a minimum width. INN with a numeric age becomes "I" plus the age in
        /// the same way. An unparsable age keeps the original code.
        /// </summary>
        public static string GetPaxType(AirPricingInfo pricingInfo)
        {
            string paxType = null;
            if (pricingInfo.PassengerType != null)
            {
                var paxTypes = new List<string>();
                foreach (var pt in pricingInfo.PassengerType)
                {
                    paxType = pt.Code;
                    var age = ((typePassengerType1)pt).Age;
                    if ((paxType == EVDEFEN.Travel.DataFabric.DataHelper.CNN || paxType == EVDEFEN.Travel.DataFabric.DataHelper.CHD) && age != null)
                    {
                        if (Int32.TryParse(age, out Int32 ageNumber))
                            paxType = $"C{ageNumber:D2}";
                    }
                    if (paxType == EVDEFEN.Travel.DataFabric.DataHelper.INN && age != null)
                    {
                        if (Int32.TryParse(age, out Int32 ageNumber))
                            paxType = $"I{ageNumber:D2}";
                    }
                    if (!paxTypes.Contains(paxType)) paxTypes.Add(paxType);
                }

                // With one distinct code, the result is that code. With several, it is CHD if all
                // compare equal to CNN, INF if all compare equal to INF, and ADT for any mix.
                if (paxTypes.Count > 1)
                {
                    if (paxTypes.All(x => EVDEFEN.Travel.DataFabric.Comparer.PaxTypesComparer.Default.Equals(EVDEFEN.Travel.DataFabric.DataHelper.CNN, x))) paxType = EVDEFEN.Travel.DataFabric.DataHelper.CHD;
                    else
                    if (paxTypes.All(x => EVDEFEN.Travel.DataFabric.Comparer.PaxTypesComparer.Default.Equals(EVDEFEN.Travel.DataFabric.DataHelper.INF, x))) paxType = EVDEFEN.Travel.DataFabric.DataHelper.INF;
                    else paxType = EVDEFEN.Travel.DataFabric.DataHelper.ADT;
                }
            }
            // Without passenger types, the first fare info's type code is used. A null FareInfo
            // yields null, while an empty one makes First throw.
            if (paxType == null)
            {
                paxType = pricingInfo.FareInfo?.Select(fi => fi.PassengerTypeCode).First();
            }

            return paxType;
        }

        /// <summary>
        /// Starts from the pricing info's LatestTicketingTime converted to UTC. Fare notes may then
        /// replace both the date and the note, since the current values are passed in and the note
        /// is passed by ref.
        /// </summary>
        private void CalculateTTL(DataContext context, AirPricingSolution solution, AirPricingInfo pricingInfo, GdsBooking book, out DateTime? lastTicketingDate, out string lastTicketingNote)
        {
            lastTicketingDate = null;
            lastTicketingNote = null;

            var ttl = TravelportDataHelper.GetDateTimeOffset(pricingInfo.LatestTicketingTime);
            if (ttl != null)
            {
                lastTicketingDate = ttl.Value.UtcDateTime;
                lastTicketingNote = "Pricing note: " + lastTicketingDate.Value.ToSmartString(BrivoLio.Settings.GlobalSettings.BackofficeCulture) + "UTC";
            }

            if (solution.FareNote != null)
            {
                lastTicketingDate = GetLastTicketingDateFromPricingNotes(context, book, solution.FareNote.Select(x => x.Value).ToArray(), lastTicketingDate, ref lastTicketingNote);
            }
        }

        /// <summary>
        /// Ticketing limits only ever move earlier. The session's pricing limit is applied first if
        /// it precedes the booking's TicketingTimeLimit. Each price's date is then compared with
        /// the booking's PricingTicketingTimeLimit, so the earliest one wins.
        /// </summary>
        private void AdjustBookingTTL(DataContext context, GdsBooking book, GdsPricingResultSet result)
        {
            if (PricingTicketingTimeLimit != null && (book.TicketingTimeLimit == null || book.TicketingTimeLimit.Value > PricingTicketingTimeLimit.Value))
            {
                book.SetPricingTtl(context, PricingTicketingTimeLimit, PricingTicketingTimeLimitInfo);
            }

            foreach (var price in result.Prices)
            {
                if (price.LastTicketingDate != null &&
                    (book.PricingTicketingTimeLimit == null ||
                        book.PricingTicketingTimeLimit.Value > price.LastTicketingDate.Value))
                {
                    book.SetPricingTtl(context, price.LastTicketingDate, price.LastTicketingNote ?? "Pricing info: " + price.LastTicketingDate.Value.ToSmartString(BrivoLio.Settings.GlobalSettings.BackofficeCulture) + " UTC");
                }
            }
        }

        /// <summary>
        /// Dry runs return false without contacting the system. Queued operations are committed
        /// first, and a failed commit ends the acceptance with false.
        /// </summary>
        protected override async Task<bool> OnAcceptScheduleChangesAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            if (IsDryRun(context))
                return false;
            if ((await InternalCommitAsync(context, ct).ConfigureAwait(false)).OK)
            {
                var func = new AcceptScheduleChangesFunction(this);
                var record = await func.AcceptAsync(context, Record, ct).ConfigureAwait(false);
                if (func.RereadUniversalRecord && (Operations == null || Operations.Count == 0 || Operations.All(op => op is WriteFopOperation || op is RemarkOperation || op is RemoveFopOperation)))
                { // второй рекорд выполняем только если в операциях были только записи в ПОФ или ремарки
                    var newFunc = new UniversalRecordRetrieveFunction(this);
                    // After the reread, the acceptance is repeated against the fresh Record so its
                    // result reflects the current state.
                    var response = await newFunc.RetrieveAsync(context, Record.LocatorCode, book.PNR, ct).ConfigureAwait(false);

                    BookReadResponse = response;
                    if (response != null)
                        Record = response.UniversalRecord;

                    // The cache is overwritten even when the retrieve returned nothing, storing a
                    // null record for this PNR.
                    SetCachedBookResponse(context, book.PNR, response?.UniversalRecord);
                    record = await func.AcceptAsync(context, Record, ct).ConfigureAwait(false);
                }

                // When an infant SSR is required, it is queued and committed on its own before
                // acceptance is repeated. A failed commit returns false and the earlier acceptance
                // result is discarded.
                if (func.NeedSsrInft)
                {
                    if (this.Operations == null)
                        this.Operations = new List<TravelportOperationBase>();
                    var op = new InfantSsrOperation(book.GetPassengers(context, false));
                    this.Operations.Add(op);

                    if (!(await InternalCommitAsync(context, ct).ConfigureAwait(false)).OK)
                    {
                        return false;
                    }
                    record = await func.AcceptAsync(context, Record, ct).ConfigureAwait(false);
                }

                // On a partial success, the outcome is decided by a full reread instead of by
                // processing the returned record.
                if (func.QuasiOk)
                {
                    //Перечитаем PNR
                    return (await OnReReadAsync(context, book, ct).ConfigureAwait(false)).OK;
                }
                else
                if (record != null)
                {
                    // Counts as accepted only when processing produced a filled booking object.
                    var fillResult = await UniversalRecordProcessor.ProcessUniversalRecordAsync(context, record, book, this, _logger, this.BookingChangedParts, ct).ConfigureAwait(false);
                    return fillResult?.FilledObject != null;
                }
            }

            return false;
        }

        /// <summary>
        /// Issues the EMDs of the services through the cryptic session, one issuance for the services
        /// of each ticket (with the RFIC of its first service). The form of payment is the one the
        /// cryptic issuance takes from the ticket. False when the cryptic session cannot be opened
        /// (each service then carries the error) or when any issuance fails.
        /// </summary>
        protected override async Task<bool> OnEmdIssueAsync(DataContext context, GdsBooking book, GdsOptionalService[] services, bool useTicketPcc, CardBase card, string plainFop, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null)
            {
                foreach (var service in services)
                    service.IssueError = LastCommandError ?? "Cannot issue EMD: cryptic session unavailable.";
                return false;
            }

            var ok = true;
            foreach (var ticketServices in services.GroupBy(s => s.TicketNumber))
                ok &= await CrypticSession.EmdIssueAsync(context, book, ticketServices.Key, ticketServices.ToArray(), ticketServices.First().RficCode, ct).ConfigureAwait(false);
            return ok;
        }

#if false // another OnEmdIssueAsync, built on EmdIssueFunction (an issuance of all services at once with an EmdList answer), which stands nowhere; the EMDs are issued by the OnEmdIssueAsync above
        protected override async Task<bool> OnEmdIssueAsync(DataContext context, GdsBooking book, GdsOptionalService[] services, bool useTicketPcc, CardBase card, string plainFop, CancellationToken ct)
        {
            var func = new EmdIssueFunction(this);
            var result = await func.IssueAsync(context, book, services, useTicketPcc, card, plainFop, ct).ConfigureAwait(false);
            // Success is judged only by the presence of an EMD list in the response.
            return result?.EmdList != null;
        }
#endif

        public Task<EMDRetrieveRsp> GetEmdAsync(DataContext context, string emdNumber, CancellationToken ct)
        {
            var func = new EmdRetrieveFunction(this);

            return func.RetrieveAsync(context, emdNumber, ct);
        }

        /// <summary>
        /// Returns null when no cryptic session could be prepared, which callers can tell apart
        /// from an empty reply.
        /// </summary>
        public async Task<string[]> CustomCommandAsync(DataContext context, string command, bool hasChanges, CancellationToken ct, bool useSpecialCredentials = false)
        {
            await PrepareCrypticSessionAsync(context, ct, useSpecialCredentials).ConfigureAwait(false);
            if (CrypticSession == null) return null;
            return await CrypticSession.CustomCommandAsync(context, command, hasChanges, ct).ConfigureAwait(false);
        }

        protected override async Task<GdsSession.VoidTicketResult> OnVoidTicketAsync(DataContext context, GdsTicketTiny[] tickets, CancellationToken ct)
        {
            await DestroyCrypticSessionAsync(context).ConfigureAwait(false); // Воид билетов отваливается через cryptic
            var func = new AirVoidDocumentFunction(this);

            // Tickets already marked voided are not sent again.
            var answer = await func.VoidTicketAsync(context, tickets.Where(x=>!x.IsVoided).Select(x => x.TicketNo).ToArray(), ct).ConfigureAwait(false);

            var result = new GdsSession.VoidTicketResult();

            // Any failure remark marks the whole call failed. The message lists each document with
            // its result, or falls back to LastCommandError when there is no per-document info.
            if (answer?.ETR == null || answer?.VoidResultInfo?.Any(x => x.FailureRemark != null)==true)
            {
                result.Result = false;
                result.Message = (answer?.VoidResultInfo == null ? null : string.Join("\r\n", answer.VoidResultInfo.Select(x => $"{x.DocumentNumber}({x.ResultType}): {x.FailureRemark}"))) ?? this.LastCommandError;
            }

            var processedNumbers = answer?.VoidResultInfo?.Where(x => x.ResultType == "Success").Select(x => x.DocumentNumber).ToArray() ?? new string[0];
            var voidedTickets = new List<string>();
            if (answer?.ETR != null)
            {
                foreach (ETR etr in answer.ETR)
                {
                    foreach (var etrTicket in etr.Ticket)
                    {
                        var ticketNo = etrTicket.TicketNumber;
                        var tinyTicket = tickets.FirstOrDefault(x => x.TicketNo == ticketNo);
                        if (tinyTicket == null) continue;

                        // A ticket counts as voided when the ETR shows VOIDED, or shows
                        // PENDING_VOID while the void response reported Success for that number.
                        // Tickets in the ETR that were not requested are skipped.
                        if (etrTicket.TicketStatus == typeTicketStatus.VOIDED || (etrTicket.TicketStatus == typeTicketStatus.PENDING_VOID && processedNumbers.Any(x=>x==ticketNo)))
                        {
                            voidedTickets.Add(ticketNo);

                            tinyTicket.IsSystemVoid = true;
                            tinyTicket.Voided = DateTime.UtcNow;
                            // The application name is cut to at most 20 characters.
                            tinyTicket.VoidedBy = DiagnosticHelper.AppName.Truncate(20);
                        }

                        // Every matched ticket is saved and refreshed from its ETR, voided or not.
                        // A full ticket record is created when none exists.
                        await tinyTicket.SaveAsync(context, false, ct).ConfigureAwait(false);
                        var ticket = await tinyTicket.GetTicketAsync(context, false, ct).ConfigureAwait(false) ?? new GdsTicket(ticketNo);

                        ReadETR(ticket, etr);
                        await ticket.SaveAsync(context, false, ct).ConfigureAwait(false);
                    }
                }
            }

            // Result becomes true only when no failure message was recorded and the ETR came back.
            if (result.Message == null && answer?.ETR != null) result.Result = true;

            result.VoidedTicketNumbers = voidedTickets.ToArray();
            return result;
        }

        /// <summary>
        /// EMDs are voided one at a time through the cryptic session. The first failure stops the
        /// loop, so later EMDs are not attempted, and only those voided before it are reported.
        /// </summary>
        protected override async Task<GdsSession.VoidEmdResult> OnVoidEmdAsync(DataContext context, GdsEmd[] emds, CancellationToken ct)
        {
            var voided = new List<string>();
            var result = new GdsSession.VoidEmdResult();
            var hasError = false;
            await PrepareCrypticSessionAsync(context, ct, false);
            if (CrypticSession == null)
            {
                // A missing cryptic session is recorded in history before the call fails.
                await HistoryItemErrorNoCrypticSession.RecordAsync(context, this, CurrentPCC, LastCommandError, ct);
                result.Result = false;
                result.AddMessage(LastCommandError ?? "No cryptic session.");
                return result;
            }

            try
            {
                foreach (var emd in emds)
                {
                    if (!await CrypticSession.VoidEmdAsync(context, emd.EmdNumber, ct).ConfigureAwait(false))
                    {
                        result.AddMessage("Voiding of " + emd.EmdNumber + ": " + LastCommandError);
                        hasError = true;
                        break;
                    };
                    voided.Add(emd.EmdNumber);
                }
            }
            finally
            {
                result.VoidedEmdNumbers = voided.ToArray();
            }

            result.Result = !hasError;
            return result;
        }

        /// <summary>
        /// Inside a uAPI session the remark is written at once and Record is replaced by the
        /// returned record. Otherwise it is queued and committed according to actionEnd.
        /// </summary>
        protected override async Task<GdsSession.GdsFunctionResult> OnWriteRemarkAsync(DataContext context, GdsBooking book, string remarkText, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            if (InUapiSession)
            {
                var func = new BookingPnrElementFunction(this);
                Record = await func.WriteRemarkAsync(context, Record, GdsRemark.Basic(null, null, remarkText, null, null), ct).ConfigureAwait(false);
                // A null record means the write failed. The error result still reports the
                // attempted text.
                if (Record == null) return new GdsFunctionResult(LastCommandError) { WrittenText = remarkText };
            }
            else
            {
                if (this.Operations == null)
                    this.Operations = new List<TravelportOperationBase>();
                var op = new RemarkOperation(remarkText);
                this.Operations.Add(op);
            }

            var result = await InternalProcessActionEndAsync(context, book, actionEnd, 0, ct).ConfigureAwait(false);
            result.WrittenText = remarkText;
            return result;
        }

        /// <summary>
        /// Stops at the first failed remark. The returned text includes that remark and all earlier
        /// ones, and remarks already written stay in the booking.
        /// </summary>
        protected override async Task<GdsSession.GdsFunctionResult> OnWriteRemarkAsync(DataContext context, GdsBooking book, GdsRemark[] remarks, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            var writtenText = new List<string>();
            if (InUapiSession)
            {
                foreach (var remark in remarks)
                {
                    var func = new BookingPnrElementFunction(this);
                    writtenText.Add(remark.Text);
                    Record = await func.WriteRemarkAsync(context, Record, remark, ct).ConfigureAwait(false);
                    if (Record == null) return new GdsFunctionResult(LastCommandError) { WrittenText = string.Join("\n", writtenText) };
                }
            }
            else
            {
                if (this.Operations == null)
                    this.Operations = new List<TravelportOperationBase>();
                foreach (var remark in remarks)
                {
                    var op = new RemarkOperation(this.GDSType, remark);
                    this.Operations.Add(op);
                    writtenText.Add(remark.Text);
                }
            }

            var result = await InternalProcessActionEndAsync(context, book, actionEnd, 0, ct).ConfigureAwait(false);
            result.WrittenText = string.Join("\n", writtenText);
            return result;
        }

        protected override async Task<GdsSession.GdsFunctionResult> OnWriteVendorRemarkAsync(DataContext context, GdsBooking book, string carrierCode, string text, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            var writtenText = new List<string>();
            if (InUapiSession)
            {
                var func = new BookingPnrElementFunction(this);
                writtenText.Add(text);
                Record = await func.WriteVendorRemarkAsync(context, Record, carrierCode, text, ct).ConfigureAwait(false);
                if (Record == null) return new GdsFunctionResult(LastCommandError) { WrittenText = string.Join("\n", writtenText) };
            }
            else
            {
                if (this.Operations == null)
                    this.Operations = new List<TravelportOperationBase>();
                var op = new RemarkOperation(this.GDSType, carrierCode, text); ;
                this.Operations.Add(op);
                writtenText.Add(text);
            }

            var result = await InternalProcessActionEndAsync(context, book, actionEnd, 0, ct).ConfigureAwait(false);
            result.WrittenText = string.Join("\n", writtenText);
            return result;
        }

        /// <summary>
        /// In session, remarks are removed one by one and the first failure stops the rest. Queued,
        /// all tattoos go into a single operation.
        /// </summary>
        protected override async Task<GdsSession.GdsFunctionResult> OnRemoveRemarksAsync(DataContext context, GdsBooking book, string[] remarkTattoos, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            if (InUapiSession)
            {
                foreach (var remark in remarkTattoos)
                {
                    var func = new BookingPnrElementFunction(this);
                    Record = await func.RemoveRemarkAsync(context, Record, remark, ct).ConfigureAwait(false);
                    if (Record == null) return new GdsFunctionResult(LastCommandError);
                }
            }
            else
            {
                if (this.Operations == null)
                    this.Operations = new List<TravelportOperationBase>();
                var op = new RemoveRemarkOperation(remarkTattoos);
                this.Operations.Add(op);
            }

            var result = await InternalProcessActionEndAsync(context, book, actionEnd, 0, ct).ConfigureAwait(false);
            return result;
        }

        protected override async Task<GdsSession.GdsFunctionResult> OnRemoveAccountingRemarksAsync(DataContext context, GdsBooking book, string[] remarkTattoos, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            if (InUapiSession)
            {
                // In session this defers entirely to the base implementation, so no action-end
                // processing happens here.
                return await base.OnRemoveAccountingRemarksAsync(context, book, remarkTattoos, actionEnd, ct);
            }
            else
            {
                if (this.Operations == null)
                    this.Operations = new List<TravelportOperationBase>();
                var op = new RemoveAccountingRemarkOperation(remarkTattoos);
                this.Operations.Add(op);
            }

            var result = await InternalProcessActionEndAsync(context, book, actionEnd, 0, ct).ConfigureAwait(false);
            return result;
        }

        protected override async Task<GdsSession.GdsFunctionResult> OnWriteZenbeviaAsync(DataContext context, GdsBooking book, string carrierCode, string remarkText, CancellationToken ct)
        {
            if (InUapiSession)
            {
                var func = new BookingPnrElementFunction(this);
                Record = await func.WriteZenbeviaAsync(context, Record, carrierCode, remarkText, ct).ConfigureAwait(false);
                if (Record == null) return new GdsFunctionResult(LastCommandError) { WrittenText = remarkText };
            }
            else
            {
                if (this.Operations == null)
                    this.Operations = new List<TravelportOperationBase>();
                Operations.Add(new ZenbeviaOperation(carrierCode, remarkText));
            }

            // ZENBEVIA writes always end with ProcessBook, since this overload takes no actionEnd.
            var result = await InternalProcessActionEndAsync(context, book, GdsActionEndEnum.ProcessBook, 0, ct).ConfigureAwait(false);
            result.WrittenText = remarkText;
            return result;
        }

        protected override async Task<GdsSession.GdsFunctionResult> OnWriteSsrAsync(DataContext context, GdsBooking book, string carrierCode, string ssrType, string ssrText, string paxIndex, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            if (InUapiSession)
            {
                // SSRs can only be queued as operations. Inside a uAPI session the call throws.
                throw new NotImplementedException("Writing of SSR does not implemented for uAPI session.");
            }
            else
            {
                if (this.Operations == null)
                    this.Operations = new List<TravelportOperationBase>();
                Operations.Add(new SsrOperation(carrierCode, ssrType, ssrText, paxIndex));
            }

            var result = await InternalProcessActionEndAsync(context, book, actionEnd, 0, ct).ConfigureAwait(false);
            result.WrittenText = ssrText;
            return result;
        }

        protected override async Task<GdsSession.GdsFunctionResult> OnWriteSsrAsync(DataContext context, GdsBooking book, AddSsrTypeEnum ssrType, string carrierCode, string text, PaxOnSegment[] paxOnSegments, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            // CTCE is refused with an error result before the session mode is checked, so it never
            // throws.
            if (ssrType == AddSsrTypeEnum.CTCE) return new GdsFunctionResult($"CTCE insertion is not supported for {GDSType}.");
            if (InUapiSession)
            {
                throw new NotSupportedException("Writing of SSR does not implemented for uAPI session.");
            }
            else
            {
                if (this.Operations == null)
                    this.Operations = new List<TravelportOperationBase>();
                Operations.Add(new SsrOperation(ssrType.ToString(), carrierCode, text));
            }
            var result = await InternalProcessActionEndAsync(context, book, actionEnd, 0, ct).ConfigureAwait(false);
            result.WrittenText = text;
            return result;
        }
    }
}
