/*
 * Sends a Worldspan pricing terminal command, pulls the remaining screen pages through
 * CrypticMdFunction, and turns the text into one priced item per passenger type. CreateTRsAsync
 * builds GdsFixedPQ quotes from the 4P*TR command, and PricingAsync builds GdsEvaluation results
 * from the plain 4P command. Each parser walks the lines with an AnswerPart state machine covering
 * the header, notes, ticketing time limit, price table, fare-basis (FBC) and baggage sections.
 * Instance state links the steps: OnGetErrorText sets _infiniteError during the terminal call, the
 * async methods read it afterwards, and _ttl/_ttlInfo and PaxFarebasis are filled while parsing.
 * The regexes are static and are built once by the first constructor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using NodaTime;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan
{
    public class Cryptic4PTRFunction : CrypticFunctionBase
    {
        /// <summary>
        /// Holds the first response line that contains one of InfiniteCostErrors. OnGetErrorText
        /// sets it during each terminal call. Both async entry points check it right after the call
        /// and return PriceOnRequired when it is set.
        /// </summary>
        private string _infiniteError;

        /// <summary>
        /// Phrases that mark a fare as priceable only on request. They are matched as ordinal
        /// substrings anywhere in a response line.
        /// </summary>
        private static readonly string[] InfiniteCostErrors =
        {
            "BOOKED CLASS INVLD - FULL FARE GIVEN",
            "NO FARE FOUND FOR CLASS OF SERVICE BOOKED"
        };

        public Cryptic4PTRFunction(UapiSessionBase session) : 
            base("4P*TR", GdsFunctionTypeEnum.PricingDisplay, session, true)
        {
            // Builds the shared regexes once per process using double-checked locking.
            // _fbcRebookedRegex is assigned last and serves as the "all built" marker, so a new
            // regex must be assigned before it. Otherwise another thread could see the marker set
            // while the new field is still null.
            if (_fbcRebookedRegex == null) lock (_regexLock)
            {
                // Returning here leaves the constructor from inside the lock. This is harmless
                // because no work follows the lock block.
                if (_fbcRebookedRegex != null) return;
                
                // Reads the currency codes from the price table heading. For example, "TICKET BASE
                // USD TX/FEE USD TKT TTL USD" gives USD for base, tax and total. An "EV xxx" part
                // after the base currency fills the optional equivalent currency.
                _priceTableHeaderRegex = new(
                    @"TICKET\s+BASE\s+(?<base>[A-Z]{3})(?:\s+EV\s+(?<equiv>[A-Z]{3}))?\s+TX/FEE\s+(?<tax>[A-Z]{3})\s+TKT TTL\s(?<total>[A-Z]{3})", RegexOptions.Compiled, 
                    TimeSpan.FromSeconds(5d));
                // The first alternative matches a passenger line: a three-character type, a
                // two-digit passenger count, and amounts written as "100", "100.50" or ".50". The
                // second alternative matches the *TTL totals line. A *TTL match leaves the pax
                // group empty, which is how the parsers recognise and skip it.
                _priceTableLineRegex = new(
                    @"(?<pax>[A-Z0-9]{3})(?<count>\d{2})\s+(?<base>\d+\.?\d*|\.\d+)(?:\s+(?<equiv>\d+\.?\d*|\.\d+))?\s+(?<tax>\d+\.?\d*|\.\d+)\s+(?<total>\d+\.?\d*|\.\d+)?\s*$|(?<totalmark>\*TTL)\s+(?<base>\d+\.?\d*|\.\d+)(?:\s+(?<equiv>\d+\.?\d*|\.\d+))?\s+(?<tax>\d+\.?\d*|\.\d+)\s+(?<total>\d+\.?\d*|\.\d+)\s*$", 
                    RegexOptions.Compiled | RegexOptions.Singleline, TimeSpan.FromSeconds(5d));
                // Matches an allowance line such as "XX ABCDEF 2PC". This gives carrier XX,
                // departure ABC, arrival DEF and allowance 2PC. The allowance unit may be PC, KG,
                // LB or K.
                _baggageRegex = new(
                    @"(?<carrier>\w\w)\s+(?<departure>[A-Z]{3})(?<arrival>[A-Z]{3})\s+(?<allowance>\d+(PC|KG|LB|K))", 
                    RegexOptions.Compiled | RegexOptions.Singleline, TimeSpan.FromSeconds(5d));
                // Matches one bag line. For example, "BAG 1 - 30.00 USD UPTO50LB/23KG" gives bag
                // 1, amount 30.00, currency USD, 50 lb and 23 kg. The amount must contain a
                // decimal part. "NO FEE" stands in place of the amount and currency. The length
                // limits are optional.
                _baggageBagRegex = new(
                    @"BAG\s*(?<bagno>\d+) -\s+(?<fee>NO FEE|(?<feeamnt>[\d\.]+(?:\.\d+)) ?(?<feecurr>[A-Z]{3}))\s+(?:UPTO(?<weightlb>\d+)LB/(?<weightkg>\d+)KG(?: AND UPTO(?<lengthli>\d+)LI/(?<lengthcm>\d+)L?CM)?)?", 
                    RegexOptions.Compiled | RegexOptions.Singleline, TimeSpan.FromSeconds(5d));
                // Matches a baggage-details link on a line. Only the link text in the url group is
                // stored.
                _baggageUrlRegex = new(
                    @"(?<url>MYTRIPANDMORE\.COM/BAGGAGEDETAILS[\w/]+|VIEWTRIP\.TRAVELPORT\.COM/BAGGAGE[\w/]+)", 
                    RegexOptions.Compiled | RegexOptions.Singleline, TimeSpan.FromSeconds(5d));
                // Captures the day-and-month token, a number followed by a three-letter month,
                // that appears before the last-ticketing-date wording. No year is captured.
                _ttlDateRegex = new(
                    @"(?<ttl>\d+(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)) IS LAST DATE TO TICKET", 
                    RegexOptions.Compiled | RegexOptions.Singleline, TimeSpan.FromSeconds(5d));
                // Captures the hour count from a "ticketing within N HRS" note. The number must
                // have a space on each side.
                _ttlHoursRegex = new(
                    @" (?<hours>\d+) HRS ", 
                    RegexOptions.Compiled | RegexOptions.Singleline, TimeSpan.FromSeconds(5d));
                // Captures the two-character validating carrier from the default-carrier note.
                _defaultCarrierRegex = new (
                    @"VALIDATING CARRIER DEFAULT (?<carrier>\w\w)", 
                    RegexOptions.Compiled | RegexOptions.Singleline);
                // Matches an FBC line, or a continuation line that starts with whitespace. It
                // takes a three-character passenger type and one or more fare bases joined by '*'.
                // For example, "FBC ADT ABC12*DEF34" gives ADT with the captures ABC12 and DEF34.
                _fbcRegex = new (
                    @"^(?:FBC |\s+)(?<paxtype>\w{3})\s(?<farebase>[\w\d/]+)(?:\*(?<farebase>[\w\d/]+))*",
                    RegexOptions.Compiled | RegexOptions.Singleline);
                // Captures repeated "segment/ class" pairs from a REBOOK line. Each class letter
                // must be followed by whitespace for its pair to be captured.
                _fbcRebookedRegex = new (
                    @"REBOOK(?:\s+(?<segno>\d+)/\s*(?<newclass>[A-Z])\s+)+",
                    RegexOptions.Compiled | RegexOptions.Singleline);
            } 
        }
        
        /// <summary>
        /// The base class calls this to decide whether the terminal reply is an error. A null
        /// return means success. Otherwise the returned text is passed on as the error.
        /// </summary>
        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            // A reply with no text lines is reported as "No response".
            if (response?.TerminalCommandResponse?.Text != null)
            {
                // When FunctionName equals this exact command, no error is reported.
                // _infiniteError also keeps whatever value it already had.
                if(FunctionName == "4P*TR=>MD") return null;
                // Searches for the first line containing any price-on-request phrase. The result,
                // possibly null, is stored so that AnalyzeError and the async callers can see it.
                _infiniteError = response.TerminalCommandResponse.Text
                    .FirstOrDefault(s => InfiniteCostErrors.Any(e => s.IndexOf(e, StringComparison.Ordinal) >= 0));
                // A price-on-request line counts as an error text. A "PNR PRICED" or "TKG FAX-AUTO
                // PRICED" line counts as success. Any other reply is returned whole, with its
                // lines joined by CRLF, as the error.
                if (!string.IsNullOrWhiteSpace(_infiniteError)) return _infiniteError;
                else if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf("PNR PRICED", StringComparison.Ordinal) >= 0) ||
                    response.TerminalCommandResponse.Text.Any(s => s.IndexOf("TKG FAX-AUTO PRICED", StringComparison.Ordinal) >= 0))
                    return null;
                else
                    return string.Join("\r\n", response.TerminalCommandResponse.Text);
            }
            return "No response";
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, webservices.travelport.TerminalRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // When a price-on-request line was found, the error is accepted as Ok here instead of
            // going to the base handling. The caller then turns it into a PriceOnRequired result.
            if (_infiniteError != null) return AnalyzeErrorResult.Ok();
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        /// <summary>
        /// Runs the 4P*TR pricing command for the booking and returns the quotes parsed from the
        /// full answer. It returns a PriceOnRequired result, a NoFaresCreated result, or the raw
        /// response text as an error when no quotes come out.
        /// </summary>
        public async Task<GdsCreatePQResult> CreateTRsAsync(DataContext context, string sessionToken, GdsBooking book, GdsSegmentRebookList rebookedSegments,
            IGdsPricing pricing, DateTimeZone timezone, GdsEvaluation[] lastPricingResults, long pricingIndex, CancellationToken ct) 
        {
            var commandString = CommandBuilder.Build4PTR(context, book, pricing);
            // FunctionName must be set before the terminal call, because OnGetErrorText compares
            // it against the MD form. The same text is kept separately as creationCommand and
            // stored in each quote.
            FunctionName = commandString;
            var creationCommand = FunctionName;

            // Fare bases are collected again for every call. This prevents fare bases from an
            // earlier command on this instance from leaking into the result.
            PaxFarebasis = new Dictionary<string, string[]>();
            var pqs = new List<GdsFixedPQ>();
            // During this call the base class invokes OnGetErrorText, which may set
            // _infiniteError. That is why the check on the next lines has to come after the await.
            var resp  = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            if (_infiniteError != null)
            {
                return new GdsCreatePQResult(GdsErrorEnum.PriceOnRequired){Message = _infiniteError};
            }
            if (resp != null && resp.Length > 0)
            {
                var mdFunc = new CrypticMdFunction(_session as TravelportSession);
                // Only the first screen comes back from the command. LoadFullAnswerAsync pages
                // through the rest and returns all the lines, so every section is available to the
                // parser.
                resp = await mdFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);
                
                var result = ProcessResponse(context, book, rebookedSegments, pricing, timezone, lastPricingResults,
                    pricingIndex, resp, creationCommand, pqs);
                if (result != null) 
                {
                    if (result.PQs == null || result.PQs.Length == 0) return result;
                
                    // Once quotes exist, their fare bases are refreshed by reading the stored
                    // fares back through CrypticReadTrsFunction. This uses the same quote objects
                    // collected in pqs.
                    var readTrFunction = new CrypticReadTrsFunction(UapiSession);
                    await readTrFunction.UpdateFarebasisesAsync(context, sessionToken, pqs.OfType<GdsPQ>().ToArray(), ct)
                        .ConfigureAwait(false);
                    return result;
                }
            }
            
            // This is reached when no quotes were parsed. If the booking already holds the lowest
            // fare, a NoFaresCreated result is returned that still carries any fare bases read.
            if (resp != null && resp.Any(s => s.IndexOf("LOWEST FARE ALREADY BOOKED ", StringComparison.Ordinal) != -1))
            {
                return new GdsCreatePQResult(GdsErrorEnum.NoFaresCreated)
                {
                    Message = "Lowest fare is already booked",
                    Farebasises = PaxFarebasis
                };
            }

            // When there are no quotes and no known message, the joined response lines become the
            // error. A null response falls back to the session's last command error.
            return resp != null
                ? new GdsCreatePQResult(string.Join("\r\n", resp))
                : new GdsCreatePQResult(_session.LastCommandError);
        }

        /// <summary>
        /// Parses a full 4P*TR answer into GdsFixedPQ quotes, which it appends to the caller's pqs
        /// list. Each line passes through two steps. The first if/else chain may switch the section
        /// state. The second chain then handles the same line according to the new state. Returns
        /// null when no quote was built.
        /// </summary>
        public GdsCreatePQResult ProcessResponse(DataContext context, GdsBooking book, GdsSegmentRebookList rebookedSegments,
            IGdsPricing pricing, DateTimeZone timezone, GdsEvaluation[] lastPricingResults,
            long pricingIndex, string[] resp, string creationCommand, List<GdsFixedPQ> pqs)
        {
            var extError = GdsErrorEnum.NoError;
            
            // The lowest-fare-already-booked message does not stop parsing. It only marks the
            // result with NoFaresCreated through ExtError.
            if (resp.Any(s => s.IndexOf("LOWEST FARE ALREADY BOOKED ", StringComparison.Ordinal) != -1))
            {
                extError = GdsErrorEnum.NoFaresCreated;
            }
            
            var notes = new List<string>();
            var totalCurrency = (string) null;
            var baseCurrency = (string) null;
            var equivCurrency = (string) null;
            var taxCurrency = (string) null;
            var buyDate = DateTime.UtcNow;
            var defaultCarrier = (string) null;

            // The real flight segments are read once and reused for every passenger line of the
            // price table.
            var allSegments = book?.GetRealFlightSegments(context);
            
            var answerIsPart = AnswerPart.Start;
            var resultsOffset = 0;

            while (resultsOffset < resp.Length)
            {
                var line = resp[resultsOffset];

                // Proccess header
                if (line.IndexOf("PNR PRICED ON", StringComparison.Ordinal) >= 0)
                    answerIsPart = AnswerPart.Header;
                // Process notes
                else if ((answerIsPart == AnswerPart.Header || answerIsPart == AnswerPart.TTL) && line.StartsWith("* ", StringComparison.Ordinal))
                {
                    answerIsPart = AnswerPart.Notes;
                    notes.Add(line);
                }
                // Proccess TTL
                else if (answerIsPart == AnswerPart.Notes && line.IndexOf("LAST DATE TO TICKET", StringComparison.Ordinal) != -1)
                {
                    answerIsPart = AnswerPart.TTL;
                }
                // Process empty or still skip lines and go to next notes or pricetable
                else if (answerIsPart <= AnswerPart.FBC &&
                         (String.IsNullOrWhiteSpace(line) || answerIsPart == AnswerPart.Skip))
                {
                    // On the last line there is nothing to look ahead to, so parsing ends.
                    if (resultsOffset + 1 >= resp.Length) break;
                    answerIsPart = AnswerPart.Skip;

                    // The current line is blank or skipped, so the price table handler finds no
                    // header on it. The "TICKET " heading is matched on the next iteration.
                    if (resp[resultsOffset + 1].StartsWith("TICKET ", StringComparison.Ordinal))
                    {
                        answerIsPart = AnswerPart.PriceTable;
                    }
                    else if (resp[resultsOffset + 1].StartsWith("FBC ", StringComparison.Ordinal))
                    {
                        // The FBC handler below skips this blank line by itself and parses the
                        // "FBC " line that follows it.
                        answerIsPart = AnswerPart.FBC;
                        if (resultsOffset >= resp.Length) break;
                    }
                    else if (resp[resultsOffset + 1].StartsWith("BAGGAGE ALLOWANCE", StringComparison.Ordinal))
                    {
                        // The offset moves onto the "BAGGAGE ALLOWANCE" heading. The Baggage
                        // handler then advances once more to the first allowance line.
                        resultsOffset++;
                        answerIsPart = AnswerPart.Baggage;
                        if (resultsOffset >= resp.Length) break;
                    }
                }

                if (answerIsPart == AnswerPart.PriceTable)
                {
                    // Until a heading with currencies has matched, every price table line is tried
                    // as the heading. Amount lines are only read after the currencies are known.
                    if (baseCurrency == null)
                    {
                        var m = _priceTableHeaderRegex.Match(line);
                        if (m.Success)
                        {
                            baseCurrency = m.Groups["base"].Value;
                            equivCurrency = m.Groups["equiv"].Success ? m.Groups["equiv"].Value : null;
                            taxCurrency = m.Groups["tax"].Value;
                            totalCurrency = m.Groups["total"].Value;
                        }
                    }
                    else
                    {
                        var m = _priceTableLineRegex.Match(line);
                        if (m.Success)
                        {
                            var paxTypeCode = m.Groups["pax"].Value.Trim();
                            // A *TTL totals line or a line without a type yields no quote. The
                            // offset is advanced here because continue bypasses the increment at
                            // the bottom of the loop.
                            if (String.IsNullOrWhiteSpace(paxTypeCode) || paxTypeCode == "*TTL")
                            {
                                resultsOffset++;
                                continue;
                            }

                            // Each amount takes the currency from its own heading column. The
                            // equivalent amount uses a null currency when the heading had no EV
                            // column.
                            var fTotal = new MoneyValue(m.Groups["total"].Value, totalCurrency);
                            var fBase = new MoneyValue(m.Groups["base"].Value, baseCurrency);
                            var fEquiv = new MoneyValue(m.Groups["equiv"].Value, equivCurrency);
                            var fTax = new MoneyValue(m.Groups["tax"].Value, taxCurrency);

                            var flightSegmentDescriptors = new List<FlightSegmentValuedDescriptor>();
                            var timeLimit = (DateTime?) null;
                            var timeLimitInfo = (string) null;

                            // The quote covers only the booking segments that this pricing request
                            // includes.
                            if (allSegments != null)
                                foreach (var segment in allSegments)
                                {
                                    if (!pricing.FlightSegmentDescriptors.Any(d => d.Equals(segment)))
                                        continue;

                                    var d = new FlightSegmentValuedDescriptor(segment);
                                    // A rebooked segment takes the new booking class. It takes a
                                    // new fare basis only for ADT, CHD or INF, compared through
                                    // PaxTypesComparer. Other passenger types keep the fare basis
                                    // set by the descriptor constructor.
                                    var rebook = rebookedSegments?.FirstOrDefault(rs => d.Equals(rs));
                                    if (rebook != null)
                                    {
                                        d.ReservationClassCode = rebook.BookingClassNew;
                                        if (PaxTypesComparer.Default.Equals(paxTypeCode, "ADT"))
                                            d.FareBasis = rebook.FareBasisNew;
                                        if (PaxTypesComparer.Default.Equals(paxTypeCode, "CHD"))
                                            d.FareBasis = rebook.FareBasisChdNew;
                                        if (PaxTypesComparer.Default.Equals(paxTypeCode, "INF"))
                                            d.FareBasis = rebook.FareBasisInfNew;
                                    }

                                    // On open segments the fare basis known at this point is also
                                    // recorded as the enforced fare basis.
                                    if (segment?.IsOpen ?? false)
                                        d.EnforcedFarebasis = d.FareBasis;

                                    flightSegmentDescriptors.Add(d);
                                }

                            // Passengers are matched first by exact original type. The comparer's
                            // looser equality is used only when no exact match is found.
                            var paxIndexes = book
                                .GetPassengers(context)
                                .Where(pax => pax.OriginalPaxType == paxTypeCode)
                                .Select(pax => pax.PaxIndex)
                                .ToArray();
                            if (paxIndexes.Length == 0) paxIndexes = book
                                .GetPassengers(context)
                                .Where(pax => PaxTypesComparer.Default.Equals(pax.OriginalPaxType, paxTypeCode))
                                .Select(pax => pax.PaxIndex)
                                .ToArray();

                            // The two-digit count on the line is only checked against the matched
                            // passengers. For example, "ADT02" with one ADT passenger logs a fatal
                            // entry, but the quote is still built.
                            if (Int32.TryParse(m.Groups["count"].Value, out var paxCount))
                            {
                                if (paxIndexes.Length != paxCount)
                                    _logger.Fatal("PaxCount from line {Count}; paxIndexes.Length={PaxIndexCount}\r\nline={Line}",
                                        paxCount, paxIndexes.Length, line);
                            }

                            // The quote takes whatever earliest time limit has been read so far.
                            // Limits read later in the answer do not reach quotes that were
                            // already built.
                            if (_ttl.HasValue)
                            {
                                timeLimit = _ttl;
                                timeLimitInfo = _ttlInfo;
                            }

                            // The previous pricing result for the same passenger type and the same
                            // segment set, compared by string hash, supplies the old total.
                            var oldpq = lastPricingResults?.FirstOrDefault(x =>
                                x.PaxType == paxTypeCode &&
                                x.FlightSegmentValuedDescriptors.GetStringHash() == flightSegmentDescriptors.GetStringHash());
                            var oldTotal = oldpq?.Total;
                            // The previous total is kept only when it is in the same currency as
                            // this total.
                            if (oldTotal?.Currency != totalCurrency) oldTotal = null;

                            // defaultCarrier comes from a note read earlier in the answer and may
                            // still be null. The boolean passed alongside it is true only when it
                            // equals the pricing's enforced carrier.
                            var pq = new GdsFixedPQ(
                                book.Id,
                                paxTypeCode ?? "",
                                GdsEnum.Worldspan,
                                _session.CurrentPCC, _session.MineSignature,
                                defaultCarrier, defaultCarrier == pricing.EnforcedCarrier,
                                null, DateTime.UtcNow,
                                paxTypeCode, paxIndexes, flightSegmentDescriptors.ToArray(),
                                pricing.FareType,
                                null, pricing.AccountCodes,
                                false, null,
                                false,
                                pricing.PlainFOP,
                                pricing.Card,
                                fBase, fEquiv, fTax, fTotal,
                                oldTotal, null, null, null,
                                timeLimit, timeLimitInfo, null,
                                GdsPQStatusEnum.Status4Pricing,
                                creationCommand,
                                Array.Empty<GdsFareComponent>(),
                                null,
                                prohibitUnbundledFareTypes: pricing.ProhibitUnbundledFareTypes,
                                prohibitNoBaggageFareTypes: pricing.ProhibitNoBaggageFareTypes,
                                prohibitNonRefundableFareTypes: pricing.ProhibitNonRefundableFareTypes,
                                prohibitNonChangeableFareTypes: pricing.ProhibitNonChangeableFareTypes,
                                prohibitRestrictedFares: pricing.ProhibitRestrictedFares,
                                prohibitFarePenalty: pricing.ProhibitFarePenalty,
                                forcePaxType: pricing.ForcePaxType,
                                minimalBaggage: pricing.MinimalBaggage,
                                pointOfSale: pricing.PointOfSale,
                                discountCodes: pricing.DiscountCodes,
                                accompaniedBy: pricing.AccompaniedBy,
                                fareEndorsement: null, ticketEndorsement: null, cardDisabled: null, itModifier: pricing.ItModifier,
                                hemisphereCode: pricing.HemisphereCode,
                                journeyCode: pricing.JourneyCode,
                                markup: pricing.Markup,
                                markupTicketDesignator: pricing.MarkupTicketDesignator,
                                endoAddition: pricing.EndoAddition,
                                endoOverride: pricing.EndoOverride,
                                tourCode: pricing.TourCode,
                                tourCodeType: pricing.TourCodeType,
                                forcedTourCode: pricing.ForcedTourCode,
                                taxExempts: pricing.TaxExempts)
                            {
                                // Marks the quote as created by this automated path and ties it to
                                // the pricing run through pricingIndex.
                                CreatedByDaemon = true,
                                GdsPricingId = pricingIndex
                            };

                            pqs.Add(pq);
                        }
                    }
                }
                else if (answerIsPart == AnswerPart.Baggage)
                {
                    // The offset moves from the heading onto the first allowance line. The loop
                    // below then reads every remaining line of the response, so no later section
                    // is handled after baggage.
                    resultsOffset++;
                    if (resultsOffset >= resp.Length) break;

                    var paxType = (string) null;
                    var add = false;
                    GdsFixedPQ pq = null;
                    List<GdsFlightSegment> routeSegs = null;

                    do
                    {
                        // Each line is trimmed and the offset is advanced at once. From here on,
                        // resultsOffset already points at the next line.
                        line = resp[resultsOffset++].Trim();
                        if (string.IsNullOrWhiteSpace(line))
                        {
                            // A blank line ends a carry-on block, so normal allowance lines are
                            // parsed again.
                            if (add) add = false;
                            continue;
                        }

                        if (line.IndexOf("CARRY ON ALLOWANCE", StringComparison.Ordinal) >= 0)
                        {
                            // Lines after the carry-on heading are ignored until a blank line or a
                            // new passenger-type line.
                            add = true;
                            continue;
                        }

                        if (resultsOffset >= resp.Length) break;

                        if (line == ")") continue;

                        // A line of exactly three characters names the passenger type for the
                        // lines that follow. The line after it is read immediately and parsed in
                        // the same pass.
                        if (line.Trim().Length == 3)
                        {
                            paxType = line;
                            line = resp[resultsOffset++].Trim();
                            add = false;
                        }

                        if (add) continue;
                        if (resultsOffset >= resp.Length) break;

                        var m = _baggageRegex.Match(line);
                        if (m.Success) 
                        {
                            var from = m.Groups["departure"].Value;
                            var to = m.Groups["arrival"].Value;
                            
                            // The first quote with the current passenger type receives the
                            // allowance. pq and routeSegs are kept for the BAG and link lines that
                            // follow.
                            pq = pqs.FirstOrDefault(p => ((GdsFixedPQ) p).PaxType == paxType);
                                    
                            if (pq != null)
                            {
                                // An allowance given for a city pair applies to every booking
                                // segment between those points.
                                routeSegs = book.GetRouteSegments(context, from, to);
                                foreach (var seg in routeSegs)
                                {
                                    var si = pq.FlightSegmentValuedDescriptors
                                        .FirstOrDefault(si2 => si2.Equals(seg));
                                    // BaggageCondition.Parse receives a per-piece weight. It uses
                                    // the marketing carrier's setting when one is available and
                                    // the common default otherwise.
                                    if (si != null && m.Groups["allowance"].Success)
                                        si.Baggage = BaggageCondition.Parse(m.Groups["allowance"].Value, seg?.GetMarketingCarrier(context)
                                            ?.GetDetails(context)
                                            ?.OnePlaceWeightKg
                                            ?? GDSCommonSettings.OneBaggagePlaceWeightKg);
                                }
                            }
                        }
                        else
                        {
                            m = _baggageBagRegex.Match(line);
                            if (m.Success)
                            {
                                _logger.Debug("Bag info: {Line}", line);
                                try
                                {
                                    // Bag lines are recorded only after an allowance line has
                                    // selected a quote and its segments.
                                    if (pq != null)
                                    {
                                        var bagno = Byte.Parse(m.Groups["bagno"].Value);
                                        var fee = m.Groups["fee"].Value;
                                        var feeMv = MoneyValue.Empty;
                                        if (fee != "NO FEE")
                                        {
                                            // The amount and the currency come from their own
                                            // regex groups. "NO FEE" leaves the fee as
                                            // MoneyValue.Empty.
                                            feeMv = new MoneyValue(m.Groups["feeamnt"].Value, m.Groups["feecurr"].Value);
                                        }

                                        // A limit that is missing from the bag line is stored as
                                        // 0.
                                        var maxkg = m.Groups["weightkg"].Success ? Int32.Parse(m.Groups["weightkg"].Value) : 0;
                                        var maxlb = m.Groups["weightlb"].Success ? Int32.Parse(m.Groups["weightlb"].Value) : 0;
                                        var maxin = m.Groups["lengthli"].Success ? Int32.Parse(m.Groups["lengthli"].Value) : 0;
                                        var maxcm = m.Groups["lengthcm"].Success ? Int32.Parse(m.Groups["lengthcm"].Value) : 0;

                                        // Each bag line starts as one described bag, with the raw
                                        // line kept as text.
                                        var desc = new BagDescription(1, feeMv, maxkg, maxlb, maxcm, maxin, line);
                                        if (routeSegs != null)
                                            foreach (var seg in routeSegs)
                                            {
                                                var si = pq.FlightSegmentValuedDescriptors
                                                    .FirstOrDefault(si2 => si2.Equals(seg));
                                                if (si.BagDescriptions == null)
                                                    si.BagDescriptions = new[] {desc};
                                                else
                                                {
                                                    // A bag with the same fee and limits as one already
                                                    // on the segment raises that entry's count instead
                                                    // of being added. For example, two "NO FEE" bags
                                                    // with equal limits become one description with
                                                    // Count 2.
                                                    var found = si.BagDescriptions.FirstOrDefault(d =>
                                                        d.Fee == feeMv
                                                        && d.MaxLengthCm == maxcm
                                                        && d.MaxWeightKg == maxkg
                                                        && d.MaxLengthIn == maxin
                                                        && d.MaxWeightLbs == maxlb);
                                                    if (found != null)
                                                        found.Count++;
                                                    else
                                                        si.BagDescriptions = si.BagDescriptions.Concat(new[] {desc})
                                                            .ToArray();
                                                }
                                            }
                                    }
                                }
                                catch (Exception e)
                                {
                                    // A failure on one bag line is logged and parsing continues
                                    // with the next line.
                                    _logger.Error(e, "Baggage BAG processing");
                                }
                            }
                            else
                            {
                                m = _baggageUrlRegex.Match(line);
                                if (m.Success)
                                {
                                    _logger.Debug("Baggage URL: {Line}", line);
                                    try
                                    {
                                        if (pq != null)
                                            if (routeSegs != null)
                                                foreach (var seg in routeSegs)
                                                {
                                                    var si = pq.FlightSegmentValuedDescriptors
                                                        .FirstOrDefault(si2 => si2.Equals(seg));
                                                    // Every segment of the current route gets the same
                                                    // baggage-details link.
                                                    si.BaggageUrl = m.Groups["url"].Value;
                                                }
                                    }
                                    catch (Exception e)
                                    {
                                        _logger.Error(e, "Baggage URL processing");
                                    }
                                }
                                else if(!IsIgnoredBaggageLine(line)) _logger.Warning("Cannot parse BAGGAGE ALLOWANCE for string {Line}", line);
                            }
                        }
                    } while (resultsOffset < resp.Length);
                }
                else if (answerIsPart == AnswerPart.TTL)
                {
                    var m = _ttlDateRegex.Match(line);
                    if (m.Success)
                    {
                        // The parse uses US month names. Because the text has no year, the current
                        // year is assumed.
                        if (DateTime.TryParseExact(m.Groups["ttl"].Value, "ddMMM", CultureDomain.USACultureInfo,
                            DateTimeStyles.None, out var dttm))
                        {
                            // The date is set to 23:59 local time, read in the given time zone,
                            // and converted to UTC. AtLeniently picks a valid instant when that
                            // local time falls in a clock gap or overlap.
                            dttm = timezone
                                .AtLeniently(LocalDateTime.FromDateTime(dttm.AddHours(23d).AddMinutes(59d)))
                                .ToDateTimeUtc();
                            // A limit whose date falls before the booking date is moved one year
                            // ahead. For example, a January limit read against a December booking
                            // lands in the following January.
                            if (dttm.Date < book.BookDateUtc.Date)
                            {
                                dttm = dttm.AddYears(1);
                            }

                            // Only the earliest limit is kept, together with the line it came
                            // from. _ttl is not cleared between calls, so an earlier call on this
                            // instance can still set the minimum.
                            if (!_ttl.HasValue || dttm < _ttl.Value)
                            {
                                _ttl = dttm;
                                _ttlInfo = line;
                            }
                        }
                    }
                }
                else if (answerIsPart == AnswerPart.Notes)
                {
                    var m = _defaultCarrierRegex.Match(line);
                    if (m.Success)
                    {
                        // A later default-carrier note replaces an earlier one. The value is used
                        // only by price lines parsed after it.
                        defaultCarrier = m.Groups["carrier"].Value;
                    }

                    // An hours-based limit counts from the booking time. For example, 72 HRS gives
                    // BookDateUtc plus 72 hours, and it competes with any date limit for the
                    // earliest value.
                    if (line.IndexOf("TICKETING WITHIN", StringComparison.Ordinal) >= 0 &&
                        line.IndexOf("AFTER SEGMENT SELL REQUIRED", StringComparison.Ordinal) >= 0)
                    {
                        m = _ttlHoursRegex.Match(line);
                        if (m.Success)
                        {
                            if (Int32.TryParse(m.Groups["hours"].Value, out var hours))
                            {
                                var dttm = book.BookDateUtc.AddHours(hours);
                                if (!_ttl.HasValue || dttm < _ttl.Value)
                                {
                                    _ttl = dttm;
                                    _ttlInfo = line;
                                }
                            }
                        }
                    }
                }
                else if (answerIsPart == AnswerPart.FBC)
                {
                    // The FBC state starts on the blank line before "FBC ". That blank line is
                    // skipped here so the FBC line itself is parsed.
                    if (String.IsNullOrWhiteSpace(resp[resultsOffset])) resultsOffset++;
                    line = resp[resultsOffset];
                    var m = _fbcRegex.Match(line);
                    if (m.Success)
                    {
                        var paxType = m.Groups["paxtype"].Value;
                        var fbCaptures = m.Groups["farebase"].Captures;
                        if (PaxFarebasis == null) PaxFarebasis = new Dictionary<string, string[]>();
                        // Only the first FBC line for each passenger type is used. Any later one
                        // for the same type is ignored.
                        if (!PaxFarebasis.ContainsKey(paxType))
                        {
                            PaxFarebasis.Add(paxType,
                                fbCaptures.OfType<Capture>().Select(c => c.Value).ToArray());
                            // This step needs at least one quote already built, so the price table
                            // must come before the FBC section. The distinct segment groups of the
                            // first quote, kept in order, define the positions for the fare bases.
                            var groups = pqs[0].FlightSegmentValuedDescriptors.Select(x => x.SegmentGroup).Distinct().ToArray();
                            var groupCount = groups.Length;
                            // When there is one fare basis per segment group, the i-th fare basis
                            // goes to every descriptor in the i-th group for quotes of this
                            // passenger type.
                            if (fbCaptures.Count == groupCount)
                            {
                                _logger.Debug("Use new method for farebasises");
                                for (var i = 0; i < fbCaptures.Count; i++)
                                {
                                    var fb = fbCaptures[i].Value;
                                    var group = groups[i];
                                    foreach (var pq in pqs.Where(pq => ((GdsPQ)pq).PaxType == paxType))
                                    {
                                        foreach (var si in ((GdsPQ)pq).FlightSegmentValuedDescriptors.Where(d => ((FlightSegmentDescriptor)d).SegmentGroup == group))
                                        {
                                            si.FareBasis = fb;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                _logger.Debug("Use old method for farebasises.\ngroupCount={Count}\nline={Line}\npqs:\n{Pqs}", 
                                    groupCount, line, string.Join("\r\n", pqs.Select(x => x.Display(GdsPQ.DisplayFlags.ShortFlightProperties, 0, " "))));
                                // Otherwise, a single fare basis goes to every descriptor. With
                                // several, each descriptor takes the last fare basis that starts
                                // with its booking class. For example, class Y with YOW and BLOW
                                // gives YOW.
                                pqs
                                    .Where(pq => ((GdsPQ)pq).PaxType == paxType)
                                    .ForEach(pq => ((GdsPQ)pq).FlightSegmentValuedDescriptors
                                        .ForEach(si =>
                                        {
                                            if (fbCaptures.Count == 1) si.FareBasis = fbCaptures[0].Value;
                                            else
                                                foreach (Capture c in fbCaptures)
                                                {
                                                    if (si.ReservationClassCode != null &&
                                                        c.Value.StartsWith(si.ReservationClassCode, 
                                                            StringComparison.Ordinal))
                                                        si.FareBasis = c.Value;
                                                }
                                        }));
                                _logger.Debug("After use old method for farebasises.\ngroupCount={Count}\nline={Line}\npqs:\n{Pqs}", 
                                    groupCount, line, string.Join("\r\n", pqs.Select(x => x.Display(GdsPQ.DisplayFlags.ShortFlightProperties, 0, " "))));
                            }
                        }
                    }
                    else _logger.Debug("Cannot parse FBC for string {Line}", line);
                }
                resultsOffset++;
            }

            // With no quotes the method returns null, so CreateTRsAsync falls through to its
            // lowest-fare and error handling.
            return pqs.Count != 0
                ? new GdsCreatePQResult(pqs.ToArray(), notes.ToArray()) {ExtError = extError, Farebasises = PaxFarebasis}
                : null;
        }

        /// <summary>
        /// Checks whether the line contains any of the known informational baggage phrases, using
        /// an ordinal substring match.
        /// </summary>
        private bool IsIgnoredBaggageLine(string line)
        {
            return _ignoredBaggageLines.Any(l => line.IndexOf(l, StringComparison.Ordinal) >= 0);
        }

        /// <summary>
        /// Maps each passenger type to the fare bases read from its first FBC line. Both async
        /// entry points replace it with an empty map, and it is returned to callers as Farebasises.
        /// </summary>
        public Dictionary<string, string[]> PaxFarebasis { get; set; }

        /// <summary>
        /// Runs the plain 4P pricing command, built with the home currency and buy date, and
        /// returns evaluations instead of stored quotes. Error handling follows the same order as
        /// CreateTRsAsync.
        /// </summary>
        public async Task<GdsPricingResult> PricingAsync(DataContext context, string sessionToken, GdsBooking book, IGdsPricing pricing,
            string homeCurrency, DateTimeZone timezone, DateTime? buyDate, CancellationToken ct)
        {
            FunctionName = CommandBuilder.Build4P(context, book, pricing, homeCurrency, buyDate);
            PaxFarebasis = new Dictionary<string, string[]>();
            var errorShortMessage = GdsErrorEnum.NoError;
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            if (_infiniteError != null)
            {
                return new GdsPricingResult(GdsErrorEnum.PriceOnRequired){Message = _infiniteError};
            }
            if (resp != null && resp.Length > 0)
            {
                var mdFunc = new CrypticMdFunction(_session as TravelportSession);
                resp = await mdFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);

                // Evaluations are still returned when the lowest fare is already booked. The
                // message only sets ExtError to NoFaresCreated.
                if (resp.Any(s => s.IndexOf("LOWEST FARE ALREADY BOOKED ", StringComparison.Ordinal) != -1))
                {
                    errorShortMessage = GdsErrorEnum.NoFaresCreated;
                }

                var pqs = ProcessResponse(context, book, pricing, timezone, resp, out var fareNotes);
                if (pqs?.Count > 0)
                {
                    // Fare bases of the parsed evaluations are updated through
                    // Cryptic4PRCFunction, which receives the map collected while parsing.
                    var updateFunction = new Cryptic4PRCFunction(UapiSession);
                    await updateFunction.UpdateFarebasisesAsync(context, sessionToken, book, pqs.OfType<GdsPQ>().ToArray(), PaxFarebasis, ct).ConfigureAwait(false);

                    return new GdsPricingResult(pqs.ToArray(), fareNotes.ToArray())
                    {
                        ExtError = errorShortMessage, 
                        Farebasises = PaxFarebasis
                    };
                }
            }
            
            if (resp != null && resp.Any(s => s.IndexOf("LOWEST FARE ALREADY BOOKED ", StringComparison.Ordinal) != -1))
            {
                return new GdsPricingResult(GdsErrorEnum.NoFaresCreated) {Message = "Lowest fare is already booked", Farebasises = PaxFarebasis};
            }

            return resp != null
                ? new GdsPricingResult(string.Join("\r\n", resp))
                : new GdsPricingResult(_session.LastCommandError);
        }

        /// <summary>
        /// Parses a 4P answer into GdsEvaluation items using the same state machine as the quote
        /// parser. It has no rebook list, count check or old total. In the FBC section it also
        /// reads "* REBOOK" lines.
        /// </summary>
        public List<GdsEvaluation> ProcessResponse(DataContext context, GdsBooking book, IGdsPricing pricing,
            DateTimeZone timezone, string[] resp, out List<string> fareNotes)
        {
            fareNotes = new List<string>();
            var pqs = new List<GdsEvaluation>();
            var totalCurrency = (string) null;
            var baseCurrency = (string) null;
            var equivCurrency = (string) null;
            var taxCurrency = (string) null;
            var buyDate = DateTime.UtcNow;
            var defaultCarrier = (string) null;

            var allSegments = book.GetRealFlightSegments(context);
            
            var answerIsPart = AnswerPart.Start;
            var resultsOffset = 0;

            while (resultsOffset < resp.Length)
            {
                var line = resp[resultsOffset];

                // Proccess header
                if (line.IndexOf("PNR PRICED ON", StringComparison.Ordinal) >= 0)
                    answerIsPart = AnswerPart.Header;
                // Process notes
                else if ((answerIsPart == AnswerPart.Header || answerIsPart == AnswerPart.TTL) && line.StartsWith("* ", StringComparison.Ordinal))
                {
                    answerIsPart = AnswerPart.Notes;
                    fareNotes.Add(line);
                }
                // Proccess TTL
                else if (answerIsPart == AnswerPart.Notes && line.IndexOf("LAST DATE TO TICKET", StringComparison.Ordinal) != -1)
                {
                    answerIsPart = AnswerPart.TTL;
                }
                // Process empty or still skip lines and go to next notes or pricetable
                else if (answerIsPart <= AnswerPart.FBC &&
                         (String.IsNullOrWhiteSpace(line) || answerIsPart == AnswerPart.Skip))
                {
                    if (resultsOffset + 1 >= resp.Length) break;
                    answerIsPart = AnswerPart.Skip;

                    if (resp[resultsOffset + 1].StartsWith("TICKET ", StringComparison.Ordinal))
                    {
                        answerIsPart = AnswerPart.PriceTable;
                    }
                    else if (resp[resultsOffset + 1].StartsWith("FBC ", StringComparison.Ordinal))
                    {
                        answerIsPart = AnswerPart.FBC;
                        if (resultsOffset >= resp.Length) break;
                    }
                    else if (resp[resultsOffset + 1].StartsWith("BAGGAGE ALLOWANCE", StringComparison.Ordinal))
                    {
                        resultsOffset++;
                        answerIsPart = AnswerPart.Baggage;
                        if (resultsOffset >= resp.Length) break;
                    }
                }

                if (answerIsPart == AnswerPart.PriceTable)
                {
                    if (baseCurrency == null)
                    {
                        var m = _priceTableHeaderRegex.Match(line);
                        if (m.Success)
                        {
                            baseCurrency = m.Groups["base"].Value;
                            equivCurrency = m.Groups["equiv"].Success ? m.Groups["equiv"].Value : null;
                            taxCurrency = m.Groups["tax"].Value;
                            totalCurrency = m.Groups["total"].Value;
                        }
                    }
                    else
                    {
                        var m = _priceTableLineRegex.Match(line);
                        if (m.Success)
                        {
                            // Amounts are read before the passenger type is checked. A *TTL or
                            // untyped line still produces no evaluation.
                            var fTotal = new MoneyValue(m.Groups["total"].Value, totalCurrency);
                            var fBase = new MoneyValue(m.Groups["base"].Value, baseCurrency);
                            var fEquiv = new MoneyValue(m.Groups["equiv"].Value, equivCurrency);
                            var fTax = new MoneyValue(m.Groups["tax"].Value, taxCurrency);

                            var paxTypeCode = m.Groups["pax"].Value.Trim();
                            var timeLimit = (DateTime?) null;
                            var timeLimitInfo = (string) null;

                            var flightSegmentDescriptors = new List<FlightSegmentValuedDescriptor>();
                            if (!String.IsNullOrWhiteSpace(paxTypeCode) && paxTypeCode != "*TTL")
                            {

                                if (allSegments != null)
                                    foreach (var segment in allSegments)
                                    {
                                        if (!pricing.FlightSegmentDescriptors.Any(d => d.Equals(segment)))
                                            continue;

                                        flightSegmentDescriptors.Add(new FlightSegmentValuedDescriptor(segment));
                                    }

                                var paxIndexes = book
                                    .GetPassengers(context)
                                    .Where(pax => pax.OriginalPaxType == paxTypeCode)
                                    .Select(pax => pax.PaxIndex)
                                    .ToArray();
                                if (paxIndexes.Length == 0) paxIndexes = book
                                    .GetPassengers(context)
                                    .Where(pax => PaxTypesComparer.Default.Equals(pax.OriginalPaxType, paxTypeCode))
                                    .Select(pax => pax.PaxIndex)
                                    .ToArray();

                                if (_ttl.HasValue)
                                {
                                    timeLimit = _ttl;
                                    timeLimitInfo = _ttlInfo;
                                }

                                // The provider code joins the current pseudo city and signature
                                // with '*'.
                                var providerCode = string.Concat(_session.CurrentPCC, "*", _session.MineSignature);
                                var pcc = _session.CurrentPCC;
                                var signature = _session.MineSignature;
                                // The pricing object is passed through an "as" cast, so a pricing
                                // of another IGdsPricing type arrives as null.
                                var pq = new GdsEvaluation(
                                    pricing.Index,
                                    providerCode,
                                    GdsEnum.Worldspan,
                                    pcc, signature,
                                    defaultCarrier, defaultCarrier == pricing.EnforcedCarrier,
                                    null, DateTime.UtcNow,
                                    paxTypeCode, paxIndexes, flightSegmentDescriptors.ToArray(),
                                    fBase, fEquiv, fTax, fTotal,
                                    lastTicketingDate: timeLimit, lastTicketingNote: timeLimitInfo, pricing: pricing as GdsPricing);
                                pqs.Add(pq);
                            }
                        }
                    }
                }
                else if (answerIsPart == AnswerPart.Baggage)
                {
                    resultsOffset++;
                    if (resultsOffset >= resp.Length) break;

                    var paxType = (string) null;
                    var add = false;
                    GdsEvaluation pq = null;
                    List<GdsFlightSegment> routeSegs = null;

                    do
                    {
                        line = resp[resultsOffset++].Trim();
                        if (string.IsNullOrWhiteSpace(line))
                        {
                            if (add) add = false;
                            continue;
                        }

                        if (line.IndexOf("CARRY ON ALLOWANCE", StringComparison.Ordinal) >= 0)
                        {
                            add = true;
                            continue;
                        }

                        if (resultsOffset >= resp.Length) break;

                        if (line == ")") continue;

                        if (line.Trim().Length == 3)
                        {
                            paxType = line;
                            line = resp[resultsOffset++].Trim();
                            add = false;
                        }

                        if (add) continue;
                        if (resultsOffset >= resp.Length) break;

                        var m = _baggageRegex.Match(line);
                        if (m.Success) 
                        {
                            var from = m.Groups["departure"].Value;
                            var to = m.Groups["arrival"].Value;
                                    
                            pq = pqs.FirstOrDefault(p => ((GdsPQ) p).PaxType == paxType);
                                    
                            if (pq != null)
                            {
                                routeSegs = book.GetRouteSegments(context, from, to);
                                foreach (var seg in routeSegs)
                                {
                                    var si = pq.FlightSegmentValuedDescriptors
                                        .FirstOrDefault(si2 => si2.Equals(seg));
                                    if (si != null && m.Groups["allowance"].Success)
                                        si.Baggage = BaggageCondition.Parse(m.Groups["allowance"].Value, seg?.GetMarketingCarrier(context)
                                            ?.GetDetails(context)
                                            ?.OnePlaceWeightKg
                                            ?? GDSCommonSettings.OneBaggagePlaceWeightKg);
                                }
                            }
                        }
                        else
                        {
                            m = _baggageBagRegex.Match(line);
                            if (m.Success)
                            {
                                _logger.Debug("Bag info: {Line}", line);
                                try
                                {
                                    if (pq != null)
                                    {
                                        var bagno = Byte.Parse(m.Groups["bagno"].Value);
                                        var fee = m.Groups["fee"].Value;
                                        var feeMv = MoneyValue.Empty;
                                        if (fee != "NO FEE")
                                        {
                                            // This path splits the fee text itself: the last three
                                            // characters are the currency, and everything before
                                            // them is the amount.
                                            feeMv = new MoneyValue(fee.Substring(0, fee.Length - 3), fee.Substring(fee.Length - 3));
                                        }

                                        var maxkg = m.Groups["weightkg"].Success ? Int32.Parse(m.Groups["weightkg"].Value) : 0;
                                        var maxlb = m.Groups["weightlb"].Success ? Int32.Parse(m.Groups["weightlb"].Value) : 0;
                                        var maxin = m.Groups["lengthli"].Success ? Int32.Parse(m.Groups["lengthli"].Value) : 0;
                                        var maxcm = m.Groups["lengthcm"].Success ? Int32.Parse(m.Groups["lengthcm"].Value) : 0;

                                        // A new description starts with a count of 1, as in the
                                        // quote path.
                                        var desc = new BagDescription(1, feeMv, maxkg, maxlb, maxcm, maxin, line);
                                        if (routeSegs != null)
                                            foreach (var seg in routeSegs)
                                            {
                                                var si = pq.FlightSegmentValuedDescriptors
                                                    .FirstOrDefault(si2 => si2.Equals(seg));
                                                if (si.BagDescriptions == null)
                                                    si.BagDescriptions = new[] {desc};
                                                else
                                                {
                                                    var found = si.BagDescriptions.FirstOrDefault(d =>
                                                        d.Fee == feeMv
                                                        && d.MaxLengthCm == maxcm
                                                        && d.MaxWeightKg == maxkg
                                                        && d.MaxLengthIn == maxin
                                                        && d.MaxWeightLbs == maxlb);
                                                    if (found != null)
                                                        found.Count++;
                                                    else
                                                        si.BagDescriptions = si.BagDescriptions.Concat(new[] {desc})
                                                            .ToArray();
                                                }
                                            }
                                    }
                                }
                                catch (Exception e)
                                {
                                    _logger.Error(e, "Baggage BAG processing");
                                }
                            }
                            else
                            {
                                m = _baggageUrlRegex.Match(line);
                                if (m.Success)
                                {
                                    _logger.Debug("Baggage URL: {Line}", line);
                                    try
                                    {
                                        if (pq != null)
                                            if (routeSegs != null)
                                                foreach (var seg in routeSegs)
                                                {
                                                    var si = pq.FlightSegmentValuedDescriptors.FirstOrDefault(si2 => si2.Equals(seg));
                                                    si.BaggageUrl = m.Groups["url"].Value;
                                                }
                                    }
                                    catch (Exception e)
                                    {
                                        _logger.Error(e, "Baggage URL processing");
                                    }
                                }
                                else if(!IsIgnoredBaggageLine(line)) _logger.Warning("Cannot parse BAGGAGE ALLOWANCE for string {Line}", line);
                            }
                        }
                    } while (resultsOffset < resp.Length);
                }
                else if (answerIsPart == AnswerPart.TTL)
                {
                    var m = _ttlDateRegex.Match(line);
                    if (m.Success)
                    {
                        if (DateTime.TryParseExact(m.Groups["ttl"].Value, "ddMMM", CultureDomain.USACultureInfo,
                            DateTimeStyles.None, out var dttm))
                        {
                            dttm = timezone
                                .AtLeniently(LocalDateTime.FromDateTime(dttm.AddHours(23d).AddMinutes(59d)))
                                .ToDateTimeUtc();
                            if (dttm.Date < book.BookDateUtc.Date)
                            {
                                dttm = dttm.AddYears(1);
                            }

                            if (!_ttl.HasValue || dttm < _ttl.Value)
                            {
                                _ttl = dttm;
                                _ttlInfo = line;
                            }
                        }
                    }
                }
                else if (answerIsPart == AnswerPart.Notes)
                {
                    var m = _defaultCarrierRegex.Match(line);
                    if (m.Success)
                    {
                        defaultCarrier = m.Groups["carrier"].Value;
                    }

                    if (line.IndexOf("TICKETING WITHIN", StringComparison.Ordinal) >= 0 &&
                        line.IndexOf("AFTER SEGMENT SELL REQUIRED", StringComparison.Ordinal) >= 0)
                    {
                        m = _ttlHoursRegex.Match(line);
                        if (m.Success)
                        {
                            if (Int32.TryParse(m.Groups["hours"].Value, out var hours))
                            {
                                var dttm = book.BookDateUtc.AddHours(hours);
                                if (!_ttl.HasValue || dttm < _ttl.Value)
                                {
                                    _ttl = dttm;
                                    _ttlInfo = line;
                                }
                            }
                        }
                    }
                }
                else if (answerIsPart == AnswerPart.FBC)
                {
                    if (String.IsNullOrWhiteSpace(resp[resultsOffset])) resultsOffset++;
                    line = resp[resultsOffset];
                    // "* REBOOK" lines inside the FBC section carry booking-class changes. They
                    // are handled here and are not read as fare bases.
                    if (line?.TrimStart()?.StartsWith("* REBOOK", StringComparison.Ordinal) == true)
                    {
                        var m = _fbcRebookedRegex.Match(line);
                        if (m.Success)
                        {
                            // Each segment/class pair changes the booking class of that segment
                            // number in every evaluation. For example, "1/ Y 2/ M " gives segment
                            // 1 class Y and segment 2 class M. Because the fare-basis fallback
                            // matches on booking class, the order of these lines matters.
                            for (var i = 0; i < m.Groups["segno"].Captures.Count; i++)
                            {
                                var segNo = Int32.Parse(m.Groups["segno"].Captures[i].Value);
                                var newClass = m.Groups["newclass"].Captures[i].Value;
                                pqs.ForEach(pq => pq.FlightSegmentValuedDescriptors
                                        .Where(si => si.SegmentNumber == segNo)
                                        .ForEach(si =>
                                        {
                                            si.ReservationClassCode = newClass;
                                        }));
                            }
                        }
                        else _logger.Debug("Cannot parse FBC '* REBOOK' for string {Line}", line);
                    }
                    else
                    {
                        var m = _fbcRegex.Match(line);
                        if (m.Success)
                        {
                            var paxType = m.Groups["paxtype"].Value;
                            var fbCaptures = m.Groups["farebase"].Captures;
                            if (PaxFarebasis == null) PaxFarebasis = new Dictionary<string, string[]>();
                            if (!PaxFarebasis.ContainsKey(paxType))
                            {
                                PaxFarebasis.Add(paxType,
                                    fbCaptures.OfType<Capture>().Select(c => c.Value).ToArray());
                                var groups = pqs[0].FlightSegmentValuedDescriptors.Select(x => x.SegmentGroup).Distinct().ToArray();
                                var groupCount = groups.Length;
                                if (fbCaptures.Count == groupCount)
                                {
                                    _logger.Debug("Use new method for farebasises");
                                    for (var i = 0; i < fbCaptures.Count; i++)
                                    {
                                        var fb = fbCaptures[i].Value;
                                        var group = groups[i];
                                        foreach (var pq in pqs.Where(pq => ((GdsEvaluation)pq).PaxType == paxType))
                                        {
                                            foreach (var si in ((GdsEvaluation)pq).FlightSegmentValuedDescriptors.Where(d => ((FlightSegmentDescriptor)d).SegmentGroup == group))
                                            {
                                                si.FareBasis = fb;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    _logger.Debug("Use old method for farebasises.\ngroupCount={Count}\nline={Line}\npqs:\n{Pqs}", 
                                        groupCount, line, string.Join("\r\n", pqs.Select(x => x.Display(GdsPQ.DisplayFlags.ShortFlightProperties, 0, " "))));
                                    pqs
                                        .Where(pq => ((GdsEvaluation)pq).PaxType == paxType)
                                        .ForEach(pq => ((GdsEvaluation)pq).FlightSegmentValuedDescriptors
                                            .ForEach(si =>
                                            {
                                                if (fbCaptures.Count == 1) si.FareBasis = fbCaptures[0].Value;
                                                else
                                                    foreach (Capture c in fbCaptures)
                                                    {
                                                        if (si.ReservationClassCode != null &&
                                                            c.Value.StartsWith(si.ReservationClassCode, 
                                                                StringComparison.Ordinal))
                                                            si.FareBasis = c.Value;
                                                    }
                                            }));
                                }
                            }
                        }
                        else _logger.Debug("Cannot parse FBC for string {Line}", line);
                    }
                }
                resultsOffset++;
            }

            return pqs;
        }

        /// <summary>
        /// The declaration order matters. The lookahead test "&lt;= FBC" depends on Baggage being
        /// declared last and Skip first.
        /// </summary>
        private enum AnswerPart
        {
            Skip,
            Start,
            Header,
            Notes,
            TTL,
            PriceTable,
            FBC,
            Baggage
        }

        /// <summary>
        /// Guards the one-time creation of the shared regexes in the constructor.
        /// </summary>
        private static readonly object _regexLock = new object();

        /// <summary>
        /// volatile makes the assignments from the locked constructor block visible to threads that
        /// read these fields without taking the lock.
        /// </summary>
        private static volatile Regex _priceTableHeaderRegex;
        private static volatile Regex _priceTableLineRegex;
        private static volatile Regex _baggageRegex;
        private static volatile Regex _baggageBagRegex;
        private static volatile Regex _baggageUrlRegex;
        private static volatile Regex _ttlDateRegex;
        private static volatile Regex _ttlHoursRegex;
        private static volatile Regex _defaultCarrierRegex;
        private static volatile Regex _fbcRegex;
        private static volatile Regex _fbcRebookedRegex;
        
        /// <summary>
        /// Informational baggage phrases that are not parsed and should not produce a warning.
        /// </summary>
        private readonly string[] _ignoredBaggageLines = new string[]
        {
            "CHGS MAY APPLY IF BAGS EXCEED",
            "BAGGAGE DISCOUNTS MAY APPLY",
            "ONLINE CHECKIN/FORM OF PAYMENT/MILITARY/ETC",
            "BAGGAGE CHARGES DATA NOT AVAILABLE"
        };

        /// <summary>
        /// Earliest ticketing time limit in UTC, with the response line it came from in _ttlInfo.
        /// Both price-table parsers copy it into every item built after it is set.
        /// </summary>
        private DateTime? _ttl;
        private string _ttlInfo;
    }
}
