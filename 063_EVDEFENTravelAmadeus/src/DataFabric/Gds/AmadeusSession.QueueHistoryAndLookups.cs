/*
 * Turns Amadeus replies into session results: PNR history rows into queue history items, P21 free
 * text in a PNR's OP elements into future queue moves, and fare, fare rule, currency rate,
 * aircraft and city replies into return values. Itinerary and segment cancellation share one path:
 * if the cancel reply is null, one follow-up call is chosen from flags that the cancel function
 * sets, and any reply that results is processed into the booking. Several methods report failure
 * only through LastCommandError, which the caller reads after a null or failed result. Ownership
 * transfer depends on PNRLock already being set on the session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using EVDEFEN.API.Internal;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.Data;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.WF;
using webservices.amadeus;
using webservices.Telvonia.Ndc;
using WebLogBase;
using Serilog;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class AmadeusSession : GdsSessionOptimization, IGdsSessionCaching<PNR_Reply6>
    {
        #region Queueing history parser

        /// <summary>
        /// History rows are grouped by currentRecord, and each change of record number starts a new
        /// item. Rows with records 5, 5, 6 give two items, but 5, 6, 5 give three, because only the
        /// previous row's number is compared. Queue rows (action Q or P) fill in queue, category,
        /// office and date range. A later Z row of the same record adds the operation time and, if
        /// still missing, the office. Errors are both logged and returned through parseErrors.
        /// </summary>
        public static GdsQueueHistoryItem[] ParseQueueHistoryItems(DateTime pnrCreationDate, PNR_DisplayHistoryReply reply, out string[] parseErrors)
        {
            List<GdsQueueHistoryItem> queueHistory = new List<GdsQueueHistoryItem>();
            List<string> errors = new List<string>();
            // item is the current record's main entry and itemR is the extra removal entry that a
            // QB move creates. Both are replaced or cleared whenever the record number changes.
            GdsQueueHistoryItem item = null, itemR = null;
            int lastRecord = -1;
            foreach (webservices.amadeus.PNR_DisplayHistoryReplyPnrHistory d_item in reply.pnrHistory)
            {
                int recordNumber = Convert.ToInt32(d_item.pnrHistoryData.currentRecord);
                if (recordNumber != lastRecord)
                {
                    // A new item starts with queue number -1 and operation None. If no queue row
                    // later sets a queue, the final filter drops it, so records holding only Z or
                    // unknown rows never reach the result.
                    item = new GdsQueueHistoryItem(recordNumber, GdsEnum.Amadeus, null, -1, null, null, null, false, null, QueueOperationEnum.None, null);
                    queueHistory.Add(item);
                    itemR = null;
                    lastRecord = recordNumber;
                }
                string textInfo = d_item.pnrHistoryData.textInformation;
                if (d_item.pnrHistoryData.actionType == "Q" || d_item.pnrHistoryData.actionType == "P")
                {
                    // Setting item to null makes later Z rows of this record be ignored. The entry
                    // already added to the list keeps queue -1 and is filtered out at the end.
                    if (textInfo.StartsWith("QME"))
                    {
                        //empty queue mail - skip
                        item = null;
                        itemR = null;
                    }
                    else if (textInfo.StartsWith("QE"))
                    {
                        //place PNR into queue
                        Match match = QeRegex().Match(textInfo);
                        if (match.Success)
                        {
                            item.QueueNumber = int.Parse(match.Groups["queue"].Value);
                            if (match.Groups["category"].Success)
                                item.CategoryNumber = int.Parse(match.Groups["category"].Value);
                            if (match.Groups["office"].Success)
                                item.OfficeId = match.Groups["office"].Value;
                            if (match.Groups["daterange"].Success)
                                item.DateRange = match.Groups["daterange"].Value;
                            if (match.Groups["date"].Success)
                            {
                                string date = match.Groups["date"].Value;
                                string time = match.Groups["time"].Value;
                                item.FutureTime = AmadeusDateHelper.GetDateTime(date, time, pnrCreationDate);
                                item.Operation = QueueOperationEnum.FutureQueueMove;
                            }
                        }
                        else
                        {
                            // An unparsed QE row is recorded in both the log and the returned
                            // errors. Its item keeps queue -1 and is dropped.
                            Log.ForContext<AmadeusSession>().Error("Cannot parse QE command \"{Command}\"", textInfo);
                            errors.Add("Cannot parse QE command \"" + textInfo + "\"");
                        }
                    }
                    else if (textInfo.StartsWith("QX") || textInfo.StartsWith("QN"))
                    {
                        //remove PNR from queue
                        item.Operation = QueueOperationEnum.Remove;
                        Match match = QxRegex().Match(textInfo);
                        if (match.Success)
                        {
                            item.QueueNumber = int.Parse(match.Groups["queue"].Value);
                            if (match.Groups["category"].Success)
                                item.CategoryNumber = int.Parse(match.Groups["category"].Value);
                            if (match.Groups["daterange"].Success)
                                item.DateRange = match.Groups["daterange"].Value;
                        }
                    }
                    else if (textInfo.StartsWith("QB"))
                    {
                        //update queue
                        item.Operation = QueueOperationEnum.Update;
                        // A QB row names two queues: the q2, c2 and d2 groups describe the target,
                        // which goes on the main item. The q1, c1 and d1 groups describe the
                        // source, which goes on a separate removal item below.
                        Match match = QbRegex().Match(textInfo);
                        if (match.Success)
                        {
                            item.QueueNumber = int.Parse(match.Groups["q2"].Value);
                            if (match.Groups["c2"].Success)
                                item.CategoryNumber = int.Parse(match.Groups["c2"].Value);
                            if (match.Groups["d2"].Success)
                                item.DateRange = match.Groups["d2"].Value;
                            if (match.Groups["office"].Success)
                                item.OfficeId = match.Groups["office"].Value;
                        }
                        // A QBR row updates the main item but creates no removal item for the
                        // source queue.
                        if (match.Success && !textInfo.StartsWith("QBR"))
                        {
                            //register queue to remove
                            itemR = new GdsQueueHistoryItem(recordNumber, GdsEnum.Amadeus, null, int.Parse(match.Groups["q1"].Value), null, null, null, false, null, QueueOperationEnum.None, null);
                            itemR.Operation = QueueOperationEnum.Remove;
                            if (match.Groups["c1"].Success)
                                itemR.CategoryNumber = int.Parse(match.Groups["c1"].Value);
                            if (match.Groups["d1"].Success)
                                itemR.DateRange = match.Groups["d1"].Value;
                            queueHistory.Add(itemR);
                        }
                    }
                    else if (textInfo == "RTQ")
                    {
                        item = null;
                    }
                    else
                    {
                        Log.ForContext<AmadeusSession>().Error("Unknown Queue update operation \"{Operation}\"", textInfo);
                        errors.Add("Unknown Queue update operation \"" + textInfo + "\"");
                    }
                }
                else if (d_item.pnrHistoryData.actionType == "Z")
                {
                    // Z rows update nothing once item is null, which happens after QME and RTQ.
                    if (item != null)
                    {
                        //QE for a first time - entry signature
                        Match match = ActionZRegex().Match(textInfo);
                        if (match.Success)
                        {
                            if (match.Groups["date"].Success)
                            {
                                string date = match.Groups["date"].Value;
                                string time = match.Groups["time"].Value;
                                // The same resolved time is written to the removal item, so both
                                // halves of a QB move carry one operation time.
                                item.OperationTime = AmadeusDateHelper.GetDateTime(date, time, pnrCreationDate);
                                if (itemR != null)
                                    itemR.OperationTime = AmadeusDateHelper.GetDateTime(date, time, pnrCreationDate);
                            }
                            // An office taken from the queue command wins over the one in the Z
                            // signature. The signature only fills a blank office.
                            if (string.IsNullOrWhiteSpace(item.OfficeId) && match.Groups["office"].Success)
                            {
                                item.OfficeId = match.Groups["office"].Value;
                                if (itemR != null)
                                    itemR.OfficeId = match.Groups["office"].Value;
                            }
                        }
                        else
                            Log.ForContext<AmadeusSession>().Error("Cannot parse action Z text \"{Text}\"", textInfo);
                    }
                }
                else
                    Log.ForContext<AmadeusSession>().Error("Unknown action type \"{ActionType}\" with text \"{Text}\"", d_item.pnrHistoryData.actionType, textInfo);
            }
            // When nothing failed, parseErrors is null rather than an empty array.
            parseErrors = errors.Count > 0 ? errors.ToArray() : null;
            // Keeps only items whose queue was set by a successful match, including QB removal
            // items.
            return queueHistory.Where(x => x.QueueNumber >= 0).ToArray();
        }

        /// <summary>
        /// Pattern for P21 text: nine word characters for the office, a slash, two digits and three
        /// capital letters for the date, a slash, then a one to three digit queue. After that come
        /// an optional C with a category and an optional slash, and everything left becomes text.
        /// For example, ABCDE1234/15MAR/12C3/NOTE gives office ABCDE1234, date 15MAR, queue 12,
        /// category 3 and text NOTE.
        /// </summary>
        [GeneratedRegex(@"(?<office>\w{9})/(?<date>\d\d[A-Z]{3})/(?<queue>\d{1,3})(?:C(?<category>\d{1,3}))?/?(?<text>.*)", RegexOptions.CultureInvariant)]
        [return: NotNull]
        private static partial Regex OtRegex();

        /// <summary>
        /// Parse queue history using the last PNR_Reply in to find the "P21" line in the OP element
        /// </summary>
        public override GdsQueueHistoryItem[] ParseQueueingHistory(object bookReply)
        {
            // A null reply yields null, while a non-null object of any other type throws
            // ArgumentException.
            if (bookReply == null)
                return null;
            PNR_Reply6 reply = bookReply as PNR_Reply6;
            if (reply == null)
                throw new ArgumentException("Not PNR_ReplyAlias argument");

            // The creation date is the reference for turning day-and-month dates from the free
            // text into full dates.
            DateTime pnrCreationDate = AmadeusDateHelper.GetDateTime(reply.securityInformation.secondRpInformation.creationDate, reply.securityInformation.secondRpInformation.creationTime);
            List<GdsQueueHistoryItem> queueHistory = new List<GdsQueueHistoryItem>();

            foreach (PNR_ReplyDataElementsMasterDataElementsIndiv di in reply.dataElementsMaster.dataElementsIndiv)
            {
                // Only OP elements are scanned, and within them only free text typed P21. Items
                // come out in element order.
                if (di.elementManagementData.segmentName == "OP")
                {
                    foreach (LongFreeTextType5 oi in di.otherDataFreetext)
                    {
                        if (oi.freetextDetail.type == "P21")
                        {
                            string text = oi.longFreetext;
                            Match match = OtRegex().Match(text);
                            if (match.Success)
                            {
                                // The item number is taken from the OP element's reference number,
                                // not from a history record. The office falls back to CurrentPCC
                                // if its group did not match, and the date is resolved without a
                                // time.
                                GdsQueueHistoryItem item = new GdsQueueHistoryItem(int.Parse(di.elementManagementData.reference.number), GdsEnum.Amadeus,
                                    match.Groups["office"].Success ? match.Groups["office"].Value : CurrentPCC,
                                    int.Parse(match.Groups["queue"].Value),
                                    (match.Groups["category"].Success ? int.Parse(match.Groups["category"].Value) : (int?)null),
                                    null,
                                    (match.Groups["date"].Success ? AmadeusDateHelper.GetDateTime(match.Groups["date"].Value, null, pnrCreationDate) : (DateTime?)null),
                                    true, match.Groups["text"].Success ? match.Groups["text"].Value : null, QueueOperationEnum.None, null);
                                // Every item built from P21 text is a future queue move.
                                item.Operation = QueueOperationEnum.FutureQueueMove;
                                queueHistory.Add(item);
                            }
                            else
                            {
                                // The fallback pattern has no queue part. Text such as
                                // ABCDE1234/15MAR/NOTE still yields an item, with the fixed queue
                                // number 3 and no category.
                                match = Regex.Match(text, @"(?<office>\w{9})/(?<date>\d\d[A-Z]{3})/?(?<text>.*)", RegexOptions.Compiled | RegexOptions.CultureInvariant);
                                if (match.Success)
                                {
                                    GdsQueueHistoryItem item = new GdsQueueHistoryItem(int.Parse(di.elementManagementData.reference.number), GdsEnum.Amadeus,
                                        match.Groups["office"].Success ? match.Groups["office"].Value : CurrentPCC,
                                        3,
                                        null,
                                        null,
                                        (match.Groups["date"].Success ? AmadeusDateHelper.GetDateTime(match.Groups["date"].Value, null, pnrCreationDate) : (DateTime?)null),
                                        true, match.Groups["text"].Success ? match.Groups["text"].Value : null, QueueOperationEnum.None, null);
                                    item.Operation = QueueOperationEnum.FutureQueueMove;
                                    queueHistory.Add(item);
                                }
                                else
                                    Log.ForContext<AmadeusSession>().Error("Cannot parse P21 text \"{Text}\"", text);
                            }
                        }
                    }
                }
            }
            return queueHistory.ToArray();
        }

        #endregion

        /// <summary>
        /// The cancel reply is null when the cancel function needs a follow-up. NeedTkElement is
        /// checked first and leads to writing a TK OK element; otherwise NeedToCommitAgain leads to
        /// a commit and retrieve. Whichever reply arrives is processed into the booking, and
        /// success is reported only if processing filled an object. Any other outcome returns a
        /// failure carrying LastCommandError.
        /// </summary>
        protected override async Task<GdsSession.GdsFunctionResult> OnCancelEntireItineraryAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            Function.PNR_CancelFunction func = new Function.PNR_CancelFunction(this, GdsActionEndEnum.DoNothing);
            PNR_Reply6 reply = await func.CancelEntireItineraryAsync(context, ct).ConfigureAwait(false);
            if (reply == null && func.NeedTkElement)
            {
                Function.PNR_AddMultiElements_TicketElement ticketElementFunc = new Function.PNR_AddMultiElements_TicketElement(this, GdsActionEndEnum.DoNothing);
                reply = await ticketElementFunc.WriteTkOkAsync(context, ct).ConfigureAwait(false);
            }
            else if (reply == null && func.NeedToCommitAgain)
            {
                Function.PNR_AddMultiElements_CommitAndRetrieve commitFunc = new Function.PNR_AddMultiElements_CommitAndRetrieve(this);
                reply = await commitFunc.CommitAndRetrieveAsync(context, ct).ConfigureAwait(false);
            }
            if (reply != null)
            {
                // Processing uses BookingChangedParts and IsStatefull from this session, so the
                // booking is rebuilt from the reply rather than patched.
                FillDataResult processResult = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, reply, context, this.BookingChangedParts, ct).ConfigureAwait(false);
                if (processResult.FilledObject != null)
                    return new GdsFunctionResult(GdsActionEndEnum.DoNothing, true);
            }
            return new GdsFunctionResult(LastCommandError);
        }

        /// <summary>
        /// Same recovery and processing path as the full cancellation, but only the given segments
        /// are cancelled. A null or failed processing result again returns LastCommandError.
        /// </summary>
        protected override async Task<GdsSession.GdsFunctionResult> OnDeleteSegmentsAsync(DataContext context, GdsBooking book, GdsSegment[] segments, CancellationToken ct)
        {
            Function.PNR_CancelFunction func = new Function.PNR_CancelFunction(this, GdsActionEndEnum.DoNothing);
            PNR_Reply6 reply = await func.CancelSegmentsAsync(context, segments, ct).ConfigureAwait(false);
            if (reply == null && func.NeedTkElement)
            {
                Function.PNR_AddMultiElements_TicketElement ticketElementFunc = new Function.PNR_AddMultiElements_TicketElement(this, GdsActionEndEnum.DoNothing);
                reply = await ticketElementFunc.WriteTkOkAsync(context, ct).ConfigureAwait(false);
            }
            else if (reply == null && func.NeedToCommitAgain)
            {
                Function.PNR_AddMultiElements_CommitAndRetrieve commitFunc = new Function.PNR_AddMultiElements_CommitAndRetrieve(this);
                reply = await commitFunc.CommitAndRetrieveAsync(context, ct).ConfigureAwait(false);
            }
            if (reply != null)
            {
                FillDataResult processResult = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, reply, context, this.BookingChangedParts, ct).ConfigureAwait(false);
                if (processResult.FilledObject != null)
                    return new GdsFunctionResult(GdsActionEndEnum.DoNothing, true);
            }
            return new GdsFunctionResult(LastCommandError);
        }

        #region Fares command

        /// <summary>
        /// Fares are requested first with no currency. If the reply is null and LastCommandError
        /// matches the currency pattern, the request is repeated with the currency captured in the
        /// cur group. The loop ends on a reply, on an error without a currency, or on a currency
        /// already tried.
        /// </summary>
        protected override async Task<object> OnGetFaresAsync(DataContext context, DateTime ticketDate, string carrierCode, string originCode, string destinationCode, DateTime departureDate, string fareBaseCode
            , string bookingClass, GdsFareRuleModifiers modifiers, CancellationToken ct)
        {
            Function.Fare_DisplayFaresForCityPairFunction func = new Function.Fare_DisplayFaresForCityPairFunction(this, ticketDate, carrierCode, originCode, destinationCode,
                departureDate, fareBaseCode, bookingClass, modifiers);
            string currency = null;
            // A currency is retried at most once. If a retry fails with the same currency, Add
            // returns false, currency becomes null and the method returns the null reply.
            HashSet<string> usedCurrencies = new HashSet<string>();
            Fare_DisplayFaresForCityPairReply reply;
            do
            {
                reply = await func.CallAsync(context, currency, ct).ConfigureAwait(false);
                if (reply == null)
                {
                    // A null error is treated as empty text, so the pattern cannot match and the
                    // loop stops.
                    string error = LastCommandError ?? string.Empty;
                    Match m = GetFaresErrorCurrencyRegex().Match(error);
                    if (m.Success)
                    {
                        currency = m.Groups["cur"].Value;
                        _logger.Debug("Detected currency {Currency} from error text", currency);
                        if (!usedCurrencies.Add(currency))
                            currency = null;
                    }
                    else
                        currency = null;
                }
            } while (reply == null && currency != null);
            return reply;
        }

        /// <summary>
        /// The key must parse as an integer fare index. Any other text returns null without a call.
        /// </summary>
        protected override object OnGetFareRules(DataContext context, string fareIndexOrKey, string[] ruleSectionIds)
        {
            if (!int.TryParse(fareIndexOrKey, out int index))
                return null;
            Fare_CheckRulesFunction func = new Fare_CheckRulesFunction(this, index, ruleSectionIds);
            Fare_CheckRulesReply reply = func.Call(context);
            return reply;
        }

        /// <summary>
        /// Async counterpart with the same index rule. It returns the raw rules reply, or null for
        /// a key that is not an integer.
        /// </summary>
        protected override async Task<object> OnGetFareRulesAsync(DataContext context, string fareIndexOrKey, string[] ruleSectionIds, CancellationToken ct)
        {
            if (!int.TryParse(fareIndexOrKey, out int index))
                return null;
            Fare_CheckRulesFunction func = new Fare_CheckRulesFunction(this, index, ruleSectionIds);
            Fare_CheckRulesReply reply = await func.CallAsync(context, ct).ConfigureAwait(false);
            return reply;
        }

        /// <summary>
        /// The conversion date is the requested date without its time, or today's back-office date.
        /// A rate row takes its own date, read as ddMMyy, unless that date is null or its qualifier
        /// is UN; then it gets the current conversion date. A row with no rate and qualifier BH
        /// replaces the conversion date for the rows after it. A null reply returns null instead of
        /// an empty list.
        /// </summary>
        protected override List<CurrencyRate> OnGetCurrencyRates(DataContext context, DateTime? rateDate, string toCurrency, string sourceName)
        {
            DateTime convDate = rateDate.HasValue ? rateDate.GetValueOrDefault().Date : DateTimeHelper.BackOfficeNow.Date;
            List<CurrencyRate> rates = null;
            Function.Fare_DisplayCurrencyBankersRateFunction func = new Function.Fare_DisplayCurrencyBankersRateFunction(this);
            Fare_DisplayCurrencyBankersRateReply reply = func.Call(context, convDate, toCurrency);
            if (reply != null)
            {
                // The country code comes from the current office and is stamped on every returned
                // rate.
                string countryCode = GetCurrentOffice(context).GetCountryCode(context);
                rates = new List<CurrencyRate>();
                foreach (Fare_DisplayCurrencyBankersRateReplyConversionDetails item in reply.conversionDetails)
                {
                    if (item.conversionRate != null)
                    {
                        CurrencyRate rate = new CurrencyRate(
                            item.dateInfo[0].date != null && item.dateInfo[0].qualifier != "UN" ? DateTime.ParseExact(item.dateInfo[0].date, "ddMMyy", CultureInfo.InvariantCulture) : convDate,
                            countryCode,
                            item.conversionRate.conversionRateDetails.originCurrency,
                            item.conversionRate.otherConvRateDetails.destinationCurrency,
                            decimal.Parse(item.conversionRate.conversionRateDetails.rate, CultureInfo.InvariantCulture),
                            sourceName);
                        rates.Add(rate);
                    }
                    else if (item.dateInfo[0].qualifier == "BH")
                    {
                        convDate = DateTime.ParseExact(item.dateInfo[0].date, "ddMMyy", CultureInfo.InvariantCulture);
                    }
                }
            }
            return rates;
        }

        /// <summary>
        /// Unlike the sync version, this keeps BH and AH rows without a rate as the start and end
        /// of a validity period. Once both are known, every day from start to end is collected. A
        /// later rate row with a UN qualifier or no date is then emitted once per collected day;
        /// for example, a three-day period gives three rates. A null reply or missing conversion
        /// details returns null.
        /// </summary>
        protected override async Task<List<CurrencyRate>> OnGetCurrencyRatesAsync(DataContext context, DateTime? rateDate, string toCurrency, string sourceName, CancellationToken ct)
        {
            DateTime convDate = rateDate.HasValue ? rateDate.GetValueOrDefault().Date : DateTimeHelper.BackOfficeNow.Date;
            List<DateTime> rateDates = new List<DateTime>();
            List<CurrencyRate> rates = null;
            Function.Fare_DisplayCurrencyBankersRateFunction func = new Function.Fare_DisplayCurrencyBankersRateFunction(this);
            Fare_DisplayCurrencyBankersRateReply reply = await func.CallAsync(context, convDate, toCurrency, ct).ConfigureAwait(false);
            if (reply != null && reply.conversionDetails != null)
            {
                string countryCode = await GetCurrentOffice(context).GetCountryCodeAsync(context, ct).ConfigureAwait(false);
                rates = new List<CurrencyRate>();
                DateTime? notValidBefore = null;
                DateTime? notValidAfter = null;
                foreach (Fare_DisplayCurrencyBankersRateReplyConversionDetails item in reply.conversionDetails)
                {
                    if (item.conversionRate != null)
                    {
                        // Until a period has been collected, an undated rate falls through to the
                        // single-rate branch and gets the requested conversion date.
                        if (rateDates.Count > 0 && (item.dateInfo[0].qualifier == "UN" || item.dateInfo[0].date == null))
                        {
                            //Fix for Amadeus currency rate period - this record is valid for all registered dates
                            foreach (DateTime dt in rateDates)
                            {
                                CurrencyRate rate = new CurrencyRate(
                                    dt,
                                    countryCode,
                                    item.conversionRate.conversionRateDetails.originCurrency,
                                    item.conversionRate.otherConvRateDetails.destinationCurrency,
                                    decimal.Parse(item.conversionRate.conversionRateDetails.rate, CultureInfo.InvariantCulture),
                                    sourceName);
                                rates.Add(rate);
                            }
                        }
                        else
                        {
                            CurrencyRate rate = new CurrencyRate(
                                item.dateInfo[0].date != null && item.dateInfo[0].qualifier != "UN" ? DateTime.ParseExact(item.dateInfo[0].date, "ddMMyy", CultureInfo.InvariantCulture) : convDate,
                                countryCode,
                                item.conversionRate.conversionRateDetails.originCurrency,
                                item.conversionRate.otherConvRateDetails.destinationCurrency,
                                decimal.Parse(item.conversionRate.conversionRateDetails.rate, CultureInfo.InvariantCulture),
                                sourceName);
                            rates.Add(rate);
                        }
                    }
                    else
                    {
                        if (item.dateInfo[0].qualifier == "BH")
                        {
                            notValidBefore = DateTime.ParseExact(item.dateInfo[0].date, "ddMMyy", CultureInfo.InvariantCulture);
                        }
                        else if (item.dateInfo[0].qualifier == "AH")
                        {
                            notValidAfter = DateTime.ParseExact(item.dateInfo[0].date, "ddMMyy", CultureInfo.InvariantCulture);
                        }
                        // The range is built each time a non-rate row arrives while both bounds
                        // are set, not only once.
                        if (notValidBefore.HasValue && notValidAfter.HasValue)
                        {
                            DateTime dt = notValidBefore.Value.Date;
                            // The do-while always adds the start day, even when it is later than
                            // the end day.
                            do
                            {
                                rateDates.Add(dt);
                                dt = dt.AddDays(1);
                            } while (dt <= notValidAfter.Value);
                        }
                    }
                }
            }
            return rates;
        }

        #endregion

        #region Aircraft

        /// <summary>
        /// Decodes an equipment code and builds the aircraft from the first aircraftInformation
        /// entry only. MIN and MAX cabin entries set the passenger bounds, and other
        /// characteristics are ignored. It returns null if the decode reply is null, and the result
        /// is not saved.
        /// </summary>
        public GdsAircraft GetAircraft_Internal(DataContext context, string airEquipType)
        {
            GdsAircraft ac = null;
            Function.Info_EncodeDecodeAircraftFunction func = new Function.Info_EncodeDecodeAircraftFunction(this);
            Info_EncodeDecodeAircraftReply reply = func.Decode(context, airEquipType);
            if (reply != null)
            {
                ac = new GdsAircraft(reply.aircraftInformation[0].iataAircraftTypeCode, reply.aircraftInformation[0].configVersionDescription);
                if (reply.aircraftInformation[0].cabinClassDetails != null)
                {
                    foreach (ConfigurationDetailsType cab in reply.aircraftInformation[0].cabinClassDetails)
                    {
                        if (cab.characteristic == "MIN")
                            ac.PassengersMin = cab.numberOfSeats;
                        else if (cab.characteristic == "MAX")
                            ac.PassengersMax = cab.numberOfSeats;
                    }
                }
            }
            return ac;
        }

        /// <summary>
        /// Same decoding as the sync method, except that the built aircraft is saved through the
        /// data context before it is returned. When the reply is null nothing is saved and null is
        /// returned.
        /// </summary>
        public async Task<GdsAircraft> GetAircraftInternalAsync(DataContext context, string airEquipType, CancellationToken ct)
        {
            GdsAircraft result = null;
            Function.Info_EncodeDecodeAircraftFunction func = new Function.Info_EncodeDecodeAircraftFunction(this);
            Info_EncodeDecodeAircraftReply reply = await func.DecodeAsync(context, airEquipType, ct).ConfigureAwait(false);
            if (reply != null)
            {
                result = new GdsAircraft(reply.aircraftInformation[0].iataAircraftTypeCode, reply.aircraftInformation[0].configVersionDescription);
                if (reply.aircraftInformation[0].cabinClassDetails != null)
                {
                    foreach (ConfigurationDetailsType cab in reply.aircraftInformation[0].cabinClassDetails)
                    {
                        if (cab.characteristic == "MIN")
                            result.PassengersMin = cab.numberOfSeats;
                        else if (cab.characteristic == "MAX")
                            result.PassengersMax = cab.numberOfSeats;
                    }
                }
                await result.SaveAsync(context, false, ct).ConfigureAwait(false);
            }
            return result;
        }

        #endregion

        #region Places

        /// <summary>
        /// Returns the city decode reply unchanged, and the caller interprets its contents.
        /// </summary>
        public Info_EncodeDecodeCityReply GetPlaceInfo(DataContext context, string code)
        {
            Function.Info_EncodeDecodeCityFunction func = new Function.Info_EncodeDecodeCityFunction(this);
            return func.Decode(context, code);
        }

        /// <summary>
        /// Returns the function's task without awaiting it here, so errors surface when the caller
        /// awaits.
        /// </summary>
        public Task<Info_EncodeDecodeCityReply> GetPlaceInfoAsync(DataContext context, string code, CancellationToken ct)
        {
            Function.Info_EncodeDecodeCityFunction func = new Function.Info_EncodeDecodeCityFunction(this);
            return func.DecodeAsync(context, code, ct);
        }

        #endregion

        protected override Task<bool> OnTransferOwnershipAsync(DataContext context, string toOffice, BookOwnershipTypeEnum ownershipType, CancellationToken ct)
        {
            // Transfer needs the lock held on the PNR. Without it, the method logs, stores the
            // error as LastCommandError under the name SetFop, and returns a completed false task
            // without calling Amadeus.
            if (PNRLock == null)
            {
                _logger.Error("Cannot transfer ownership without PNR lock");
                SetLastCommandError("SetFop", AnalyzeErrorResult.Error("Cannot transfer ownership without PNR lock", null, null));
                return Task.FromResult(false);
            }
            else
            {
                Function.PNR_TransferOwnershipFunction func = new Function.PNR_TransferOwnershipFunction(this);
                // The lock, target office and ownership type go to the transfer function, and its
                // task is returned directly.
                return func.CallAsync(context, this.PNRLock, toOffice, ownershipType, ct);
            }
        }
    }
}
