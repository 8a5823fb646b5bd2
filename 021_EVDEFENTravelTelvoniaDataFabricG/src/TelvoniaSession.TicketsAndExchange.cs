/*
 * Brings ticket records from a PNR view response into the booking's tiny tickets, and drives even
 * ticket exchange, ticket issue and remark removal through the FLX provider session. Fill code
 * matches each response ticket to a booking ticket by its trimmed number. It rebuilds the ticket
 * from the response and swaps it into the booking, using shared helpers that turn date, time and
 * amount strings into values. Exchange sends an exchange request, checks the traveler, reissues,
 * and then confirms the result from the reissue response or by reading the ticket back. Issuing
 * first settles pending PNR changes and releases the persistent FLX session, then re-acquires that
 * session afterwards.
 */
using SoapWebServices.Telvonia.JallaNex;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Tasks;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<PNRViewRS>
    {
        /// <summary>
        /// Walks every TicketInfo of the PNR identification and builds one tiny ticket per entry.
        /// An entry with no TicketNumber aborts the whole fill with FillDataResultException. An
        /// entry whose traveler reference cannot be resolved is skipped, leaving any matching
        /// booking ticket untouched.
        /// </summary>
        private static async Task FlxFillBookTicketTiny(DataContext context, GdsBooking book, PNRViewRS response, PNRIdentification7 rsPNRIdentification, Traveler7[] rsTravelers, CancellationToken ct)
        {
            var rsTicketInfos = rsPNRIdentification.TicketInfo;

            if (rsTicketInfos?.Length > 0)
            {
                // Existing booking tickets are loaded once, before the loop, and each response
                // ticket is matched against this list.
                var existTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
                foreach (var rsTicketInfo in rsTicketInfos)
                {
                    var rsTicketNumber = rsTicketInfo.TicketNumber?.Value;
                    if (rsTicketNumber == null)
                        throw new FillDataResultException("No TicketNumber element");
                    // Only the number trimmed with Left(13) is stored and used for matching, so
                    // the comparison with existing tickets relies on that same trimmed form.
                    var rsTicketNumberTrimed = rsTicketNumber.Left(13);
                    string rsTicketNumberConjTrimed = null;
                    var rsTicketNumberConj = rsTicketInfo.TicketNumber?.ConjTicketNumber;
                    if (rsTicketNumberConj != null)
                    {
                        // The conjunction number goes through Left(13) and then Right(2) before
                        // being stored in Conjunction; it stays null when the response has no
                        // ConjTicketNumber.
                        rsTicketNumberConjTrimed = rsTicketNumberConj.Left(13).Right(2);
                    }
                    
                    var exists = existTickets.FirstOrDefault(t => t.TicketNo == rsTicketNumberTrimed);
                    GdsTicketTiny gdsTinyTicket;
                    // A matched record is wrapped so its existing data carries over; otherwise a
                    // new tiny ticket is created with the decorated traveler element number as its
                    // passenger tattoo.
                    if (exists != null)
                    {
                        Serilog.Log.ForContext<TelvoniaSession>().Debug("Has record about this ticket: Issued {Issued} by {Issuer}", exists.Issued, exists.Issuer);
                        gdsTinyTicket = await GdsTicketTiny.CreateAsync(context, book, exists, ct).ConfigureAwait(false);
                    }
                    else gdsTinyTicket = await GdsTicketTiny.CreateAsync(context, book, rsTicketNumberTrimed, DecoratePaxTattoo(rsTicketInfo.TravelerElementNumber?.Value), ct).ConfigureAwait(false);
                    gdsTinyTicket.TicketNo = rsTicketNumberTrimed;
                    gdsTinyTicket.Conjunction = rsTicketNumberConjTrimed;
                    // Issued is null when the UTC time is blank or unparsable; otherwise it is
                    // tagged as UTC, because the response date and time are UTC fields.
                    var rsrsTicketInfoIssued = FromDateAndTime(rsTicketInfo.TicketNumber.UTCDate, rsTicketInfo.TicketNumber.UTCTime);
                    gdsTinyTicket.Issued = rsrsTicketInfoIssued == null ? (DateTime?)null : DateTime.SpecifyKind(rsrsTicketInfoIssued.Value, DateTimeKind.Utc);
                    gdsTinyTicket.PCC = rsTicketInfo.TicketNumber.TicketingPCC;
                    gdsTinyTicket.Iata = rsTicketInfo.TicketNumber.TicketingIATA;

                    // Known statuses are mapped to short codes, for example TICKETED becomes OK,
                    // VOIDED becomes VOID and REFUNDED becomes RFND. Any other status text is kept
                    // as it is, and a blank status becomes UNKN.
                    var rsTicketInfoTicketNumberStatus = rsTicketInfo.TicketNumber?.Status.ToString();
                    if (string.IsNullOrWhiteSpace(rsTicketInfoTicketNumberStatus))
                    {
                        gdsTinyTicket.StatusString = "UNKN";
                    }
                    else
                    {
                        gdsTinyTicket.StatusString = rsTicketInfoTicketNumberStatus switch
                        {
                            "TICKETED" => "OK",
                            "VOIDED" => "VOID",
                            "REFUNDED" => "RFND",
                            _ => rsTicketInfoTicketNumberStatus,
                        };
                    }

                    var rsTicketTotal = rsTicketInfo.TicketTotal;
                    if (rsTicketTotal != null)
                    {
                        // A TicketTotal without CurrencyCode is treated as malformed, because both
                        // amounts need its decimal count and currency.
                        if (rsTicketTotal.CurrencyCode == null)
                            throw new ApplicationException("No CurrencyCode element in TicketTotal XML tag");
                        // ScaleMoney yields null when an amount or the decimal count is not an
                        // integer string, so BaseFare or Total can end up null while the other is
                        // set.
                        gdsTinyTicket.BaseFare = ScaleMoney(rsTicketTotal.BaseTotal.Amount, rsTicketTotal.CurrencyCode.NumberOfDecimals, rsTicketTotal.CurrencyCode.Value);
                        gdsTinyTicket.Total = ScaleMoney(rsTicketTotal.Total, rsTicketTotal.CurrencyCode.NumberOfDecimals, rsTicketTotal.CurrencyCode.Value);
                    }

                    // CarrierCode is set only from a two-character Source; Issuer below takes
                    // Source unconditionally, even when it is null or longer.
                    if (rsTicketInfo.Source?.Length == 2)
                        gdsTinyTicket.CarrierCode = rsTicketInfo.Source;
                    else Serilog.Log.Debug("NDC Ticket Carrier Code is {CarrierCode}, length != 2, so assigment to tiny ticket skiped", rsTicketInfo.Source);
                    gdsTinyTicket.Issuer = rsTicketInfo.Source;

                    List<FlightSegmentDescriptor> flightSegmentDescriptors = new List<FlightSegmentDescriptor>();
                    foreach (var rsFlightReference in rsTicketInfo.FlightReferences)
                    {
                        var from = rsFlightReference.DepartureCode;
                        var to = rsFlightReference.ArrivalCode;
                        var airline = rsFlightReference.AirlineCode;
                        var flightNumber = rsFlightReference.FlightNumber.Value;
                        var segmentDepartureTime = FromDateAndTime(rsFlightReference.Date, rsFlightReference.Time);
                        // Each descriptor's sequence number is its 1-based position in
                        // FlightReferences, so the second reference gets 2. A missing or
                        // unparsable departure date or time becomes DateTime.MinValue.
                        FlightSegmentDescriptor flightSegmentDescriptor = new FlightSegmentDescriptor(from, to, airline, flightNumber, segmentDepartureTime.HasValue ? segmentDepartureTime.Value : DateTime.MinValue, -1, -1, CabinClassEnum.Unknown, flightSegmentDescriptors.Count + 1, null, false);
                        flightSegmentDescriptors.Add(flightSegmentDescriptor);
                    }
                    gdsTinyTicket.FlightSegmentDescriptors = flightSegmentDescriptors.ToArray();

                    // The traveler element number is resolved first against adult travelers and
                    // then against infants attached to travelers. The infant match supplies the
                    // name when no adult matches.
                    if (rsTicketInfo.TravelerElementNumber?.Value != null)
                    {
                        var rsTicketTraveler = rsTravelers.Where(t => t.ElementNumber == rsTicketInfo.TravelerElementNumber?.Value)?.FirstOrDefault() ??
                                               rsTravelers.Where(t => t.ElementNumber == rsTicketInfo.TravelerElementNumber?.Value)?.FirstOrDefault();
                        if (rsTicketTraveler != null)
                        {
                            gdsTinyTicket.PaxFirstName = rsTicketTraveler.TravelerName?.GivenName;
                            gdsTinyTicket.PaxLastName = rsTicketTraveler.TravelerName?.Surname;
                        }
                        else
                        {
                            var rsInfantTicketTraveler = rsTravelers.Select(t => t.Infant).Where(inf => inf != null).Where(inf => inf.ElementNumber == rsTicketInfo.TravelerElementNumber?.Value)?.FirstOrDefault();
                            if (rsInfantTicketTraveler == null)
                            {
                                Serilog.Log.Debug("No Traveler can be found by TravelerElementNumber {PaxTattoo} reference from TicketInfo, TickeTiny creation skipped", rsTicketInfo.TravelerElementNumber?.Value);
                                // This continue comes before the remove and add steps, so no new
                                // ticket is added and a matched existing ticket stays in the
                                // booking as it was.
                                continue;
                            }
                            gdsTinyTicket.PaxFirstName = rsInfantTicketTraveler.GivenName;
                            gdsTinyTicket.PaxLastName = rsInfantTicketTraveler.Surname;
                        }
                    }
                    else
                    {
                        // A ticket without a traveler reference is marked "split" and not actual
                        // instead of being tied to a passenger.
                        gdsTinyTicket.PaxIndex = "split";
                        gdsTinyTicket.IsActual = false;
                    }

                    // SegRefers joins the non-blank segment numbers with commas, so values "1", ""
                    // and "3" give "1,3".
                    var rsrsTicketInfoSegmentElementNumbers = rsTicketInfo.SegmentElementNumber;
                    if (rsrsTicketInfoSegmentElementNumbers != null)
                        gdsTinyTicket.SegRefers = string.Join(",", rsTicketInfo.SegmentElementNumber.Select(sn => sn.Value).Where(sn => !String.IsNullOrWhiteSpace(sn)));
                    else Serilog.Log.Debug("TicketInfo element has no SegmentElementNumber elements, GdsTinyTicket.SegRefers won't be filled", rsTicketInfo.Source);

                    // The matched record is removed before the rebuilt ticket is added, so the
                    // refreshed ticket replaces it instead of sitting beside it.
                    if (exists != null)
                        book.RemoveTicket(exists);
                    if (gdsTinyTicket != null)
                        book.AddTicket(context, gdsTinyTicket);
                }
            }
        }
        
        /// <summary>
        /// Returns date plus the parsed time of day, so 2 March with "14:30" gives 2 March 14:30.
        /// With timeIsOptional, a blank time passes the first check but still fails
        /// TimeSpan.TryParse, so the result is null either way.
        /// </summary>
        private static DateTime? FromDateAndTime(DateTime date, string time, bool timeIsOptional = false)
        {
            if (!timeIsOptional && string.IsNullOrWhiteSpace(time)) 
                return null;
            if (TimeSpan.TryParse(time, out var fareTime))
                return date + fareTime;
            return null;
        }
        
        /// <summary>
        /// The date string is parsed with DateTime.TryParse under the current culture and then
        /// combined with the time by the DateTime overload. A blank or unparsable date gives null.
        /// </summary>
        private static DateTime? FromDateAndTime(string date, string time, bool timeIsOptional = false)
        {
            if (string.IsNullOrWhiteSpace(date)) 
                return null;
            if (!timeIsOptional && string.IsNullOrWhiteSpace(time)) 
                return null;
            
            if (DateTime.TryParse(date, out var segDate))
                return TelvoniaSession.FromDateAndTime(segDate, time, timeIsOptional);
            return null;
        }

        /// <summary>
        /// Both amount and decimal count must parse as Int32, otherwise the result is null; the
        /// currency is passed through as given.
        /// </summary>
        protected static MoneyValue ScaleMoney(string amount, string numberOfDecimals, string currency)
        {
            if (amount == null || numberOfDecimals == null)
                return null;
            if (Int32.TryParse(amount, out var amountInt))
                if (Int32.TryParse(numberOfDecimals, out var numberOfDecimalsInt))
                    return new MoneyValue(ScaleDown(amountInt, numberOfDecimalsInt), currency);
            return null;
        }

        /// <summary>
        /// Even exchange takes four steps: request the exchange, check the returned traveler
        /// against the original ticket, reissue with the exchange request number, and confirm. The
        /// result is true only when confirmation succeeds. toExchange.Exchanged and Error carry the
        /// outcome for the caller.
        /// </summary>
        protected override async Task<bool> OnEvenExchangeAsync(DataContext context, GdsBooking book, TicketForExchange toExchange, string[] segmentNumbers, CancellationToken ct)
        {
            var func = new FlxTicketExchangeFunction(this, book.PNR);
            var exchangeRS = await func.TicketExchangeAsync(context, toExchange.Ticket, ct).ConfigureAwait(false);
            if (exchangeRS == null)
            {
                Serilog.Log.Debug("TicketExchangeRQ FLX request failed while even exchange");
                return false;
            }

            var rsTravelerNumber = exchangeRS.Traveler?.TravelerElementNumber;
            var rsTravelerGivenName = exchangeRS.Traveler?.TravelerName?.GivenName;
            var rsTravelerSurname = exchangeRS.Traveler?.TravelerName?.Surname;
            // The stored tattoo is undecorated before being compared with the response element
            // number, and both names must match exactly. Any difference stops the exchange and is
            // recorded as a breaking command error.
            if (rsTravelerNumber != UndecoratePaxTattooIfHas(toExchange.Ticket.PaxTatoo) || rsTravelerGivenName != toExchange.Ticket.PaxFirstname || rsTravelerSurname != toExchange.Ticket.PaxSurname)
            {
                var err = $"Traveler data in TicketExchangeRQ response doesn't match original ticket {toExchange.Ticket.TicketNo} traveler";
                toExchange.Error = err;
                SetLastCommandError(err, AnalyzeErrorResult.Break(err));

                return false;
            }

            // Without an exchange request number the reissue step cannot be addressed, so the
            // exchange fails here.
            var exchangeReqNumber = exchangeRS.ExchangeRequestNumber?.Value;
            if (String.IsNullOrEmpty(exchangeReqNumber))
            {
                Serilog.Log.Debug("TicketExchangeRQ FLX request returned no ticket exchange request number for even exchange");
                return false;
            }

            var funcReIssue = new FlxTicketReIssueFunction(this, book.PNR);
            TicketIssueRS issueRS = await funcReIssue.TicketReIssueAsync(context, exchangeReqNumber, ct);

            // The reissue error is captured now, because the later ticket reads can overwrite
            // LastCommandError. This keeps the timeout message reporting the reissue's own error.
            string savedLastError = LastCommandError;
            if (issueRS != null)
            {
                // Confirmation compares the first in-exchange-for number of the first ticket
                // image, trimmed with Left(13), against the original ticket number.
                string inExchangeFor = issueRS.TicketImage?.FirstOrDefault()?.InExchangeFor?.TicketNumber?.FirstOrDefault()?.Value;
                if (inExchangeFor?.Left(13) == toExchange.Ticket.TicketNo)
                {
                    toExchange.Exchanged = true;
                    return true;
                }
                Serilog.Log.Debug("Can't approve ticket is actually exchanged based on TicketIssueRQ response. Trying to check via reading ticket from FLX");
            }
            else
            {
                Serilog.Log.Debug("TicketIssueRQ FLX request failed. However, trying to check if ticket is actually exchanged via reading ticket from FLX");
            }

            bool checkReissueResult = false;
            // When the reissue function reports that its result must be checked, the ticket is
            // read up to three times, each after a 60-second wait, so confirmation can take about
            // three minutes.
            if (funcReIssue.NeedToCheck)
            {
                for (int iAttempt = 1; iAttempt <= 3; iAttempt++)
                {
                    Serilog.Log.Debug("Delay {Delay} seconds before attempt {I} to read {TicketNo} to check if actually reissued", 60, iAttempt, toExchange.Ticket.TicketNo);
                    await Task.Delay(60 * 1000);

                    checkReissueResult = await CheckGdsForTicketExchanged(context, toExchange.Ticket, ct);
                    if (checkReissueResult)
                    {
                        Serilog.Log.Debug("Reading {TicketNo} found ticket is actually reissued", toExchange.Ticket.TicketNo);
                        toExchange.Exchanged = true;
                        return true;
                    }
                }
                Serilog.Log.Debug("Waiting for {TicketNo} to be actually reissued failed, maximum number of attempts is reached", toExchange.Ticket.TicketNo);
                toExchange.Exchanged = false;
                toExchange.Error = "Waiting for ticket to be actually reissued failed after 'Error: " + savedLastError + "', maximum number of attempts is reached";

                // After all attempts fail, the PNR is queued for a delayed re-read three hours
                // later, so that ghost tickets left by a late reissue can be found then.
                var fullId = book.FullId;
                var task = new DelayedObjectUpdateTask() { FullIds = new[] { fullId } };
                var timeToCheckPnrForGhosts = DateTime.UtcNow.AddHours(3);
                var taskInstance = await task.SendAsync(context, timeToCheckPnrForGhosts, ct);
                Serilog.Log.Debug("Pnr {Pnr} scheduled to be re-read and checked for ghost tickets at {DateTime} UTC by DelayedObjectUpdateTask Id {Id}", book.PNR, timeToCheckPnrForGhosts, taskInstance.Id);

                return false;
            }

            // Without NeedToCheck, a single immediate read decides the outcome, and on failure the
            // current LastCommandError becomes the exchange error.
            checkReissueResult = await CheckGdsForTicketExchanged(context, toExchange.Ticket, ct);
            toExchange.Exchanged = checkReissueResult;
            if (!checkReissueResult)
                toExchange.Error = LastCommandError;

            return checkReissueResult;
        }

        /// <summary>
        /// Reads the ticket image from FLX and fills the ticket from it. The ticket counts as
        /// exchanged only when the filled ticket is no longer actual and its generalized status
        /// contains EXCH. A failed read or fill returns false.
        /// </summary>
        private async Task<bool> CheckGdsForTicketExchanged(DataContext context, GdsTicket gdsTicket, CancellationToken ct)
        {
            var ticketImageRS = await FlxGetTicketImageAsync(context, gdsTicket.TicketNo, ct).ConfigureAwait(false);
            if (ticketImageRS != null)
            {
                var fillResult = await FillTicketAsync(context, ticketImageRS, gdsTicket, ct).ConfigureAwait(false);
                if (fillResult.Status == FillDataResultStatusEnum.OK && fillResult.FilledObject is GdsTicket ticket)
                {
                    bool result = !ticket.IsActual && ticket.GeneralizedStatus.Contains("EXCH");
                    return result;
                }
            }

            return false;
        }

        /// <summary>
        /// No preparation step is needed before issue, so this always reports success.
        /// </summary>
        protected override Task<bool> OnPreIssueTicketAsync(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket, string[] existTicketNumbers, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Pending changes must be committed, or the transaction ignored, before the persistent FLX
        /// session is released. The release must return the same context that is held. Any failure
        /// before FlxSessionContext is cleared returns false with the session still held. The
        /// finally block then does not re-acquire it, because it acts only when a held session was
        /// released.
        /// </summary>
        protected override async Task<bool> OnIssueTicketsAsync(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket, PrintRequestEnum printRequest, CancellationToken ct)
        {
            string savedFlxSessionContext = FlxSessionContext;
            try
            {
                if (FlxSessionContext != null)
                {
                    if (IsDirty)
                    {
                        var commitResult = await CommitChangesAsync(context, false, ct);
                        if (!commitResult.OK || !commitResult.Committed)
                        {
                            return false;
                        }
                    }

                    // This second dirty check handles a commit that succeeded but left the session
                    // dirty: the transaction is ignored so the release can proceed.
                    if (IsDirty)
                    {
                        var IgnoreTransactionFunc = new FlxPNRCreateIgnoreTransactionFunction(this);
                        var IgnoreTransactionResult = await IgnoreTransactionFunc.IgnoreTransactionAsync(context, ct);
                        if (!IgnoreTransactionResult)
                        {
                            return false;
                        }
                    }

                    var releaseFlxSessionFunc = new FlxReleaseProviderSessionFunction(this);
                    var releaseFlxSessionResponse = await releaseFlxSessionFunc.ReleaseProviderSessionAsync(context, ct);

                    if (releaseFlxSessionResponse == null)
                    {
                        return false;
                    }

                    var flxSessionContext = releaseFlxSessionResponse.Context;
                    // A release answering with a different context is treated as failure, because
                    // the held session would not be the one that was released.
                    if (flxSessionContext != FlxSessionContext)
                    {
                        return false;
                    }
                    FlxSessionContext = null;
                }

                FlxTicketIssueFunction func = new FlxTicketIssueFunction(this, book.PNR);

                // Issue success is judged only by a non-null response; when it succeeds every
                // descriptor is marked Processed.
                bool result = await func.TicketIssueAsync(context, toTicket, ct) != null;

                if (result)
                {
                    foreach (var tt in toTicket) tt.Processed = true;
                }

                Serilog.Log.ForContext<TelvoniaSession>().Information("Booking {Pnr} is ticketed for PAXes: {PqPax}", book.PNR, String.Join(", ", toTicket.SelectMany(tt => tt.PaxTattoos)));
                
                return result;
            }
            finally
            {
                // Once the session has been released, a new persistent session is requested even
                // if issuing failed or threw. Being unable to get one is fatal, because later
                // commands depend on FlxSessionContext.
                if (savedFlxSessionContext != null && FlxSessionContext == null)
                {
                    var getFlxSessionFunc = new FlxGetProviderSessionFunction(this);
                    var getFlxSessionResponse = await getFlxSessionFunc.GetProviderSessionAsync(context, ct);
                    if (getFlxSessionResponse == null || String.IsNullOrWhiteSpace(getFlxSessionResponse.Context))
                        throw new FatalFunctionCallException("Ticket issuing", "Can't re-create persistent FLX session after ticket issue, LastError: '" + LastCommandError + "'.");
                    FlxSessionContext = getFlxSessionResponse.Context;
                }
            }
        }

        /// <summary>
        /// Issuing leaves no pending PNR changes to track, so the dirty flag is cleared.
        /// </summary>
        protected override Task<bool> OnFinalizeIssueTicketsAsync(DataContext context, CancellationToken ct)
        {
            IsDirty = false;
            return Task.FromResult(true);
        }

        /// <summary>
        /// A PCC is valid when its trimmed form has exactly four characters, so " AB12 " passes and
        /// "AB1" does not.
        /// </summary>
        protected override bool CheckPccSyntax(string pcc)
        {
            string pccTrim = pcc?.Trim();
            return pccTrim != null && !String.IsNullOrEmpty(pccTrim) && pccTrim.Length == 4;
        }

        /// <summary>
        /// Only the ER action end is accepted. The remarks are deleted and then the booking is
        /// committed and re-read, and a failed deletion returns LastCommandError as the result.
        /// </summary>
        protected override async Task<GdsSession.GdsFunctionResult> OnRemoveRemarksAsync(DataContext context, GdsBooking book, string[] remarkTattoos, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            if (actionEnd != GdsActionEndEnum.ER)
                return new GdsSession.GdsFunctionResult($"{nameof(OnRemoveRemarksAsync)} actionEnd parameter should be ER, {actionEnd} is not supported");

            var func = new FlxDeleteRemarksFunction(this, book.PNR);
            if (!await func.DeleteGeneralRemarksAsync(context, remarkTattoos, ct).ConfigureAwait(false))
                return new GdsSession.GdsFunctionResult(LastCommandError);

            GdsSession.GdsFunctionResult result = actionEnd switch
            {
                GdsActionEndEnum.Commit => await CommitChangesAsync(context, false, ct).ConfigureAwait(false),
                GdsActionEndEnum.ER => await CommitAndRereadAsync(context, book, ct).ConfigureAwait(false),
                _ => new GdsSession.GdsFunctionResult(true, false, false, false, null, null),
            };
            return result;
        }

        /// <summary>
        /// Manual pricing adds nothing here and defers entirely to the base implementation.
        /// </summary>
        protected override Task<bool> OnCreateManualPricing(DataContext context, GdsBooking booking, GdsTicket ticket, GdsFlightSegment[] segments, HasMismatchedCouponsCondition.DifferenceV2[] toExchangeDifferences, CancellationToken ct)
        {
            return base.OnCreateManualPricing(context, booking, ticket, segments, toExchangeDifferences, ct);
        }
    }
}
