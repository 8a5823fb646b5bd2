/*
 * Fetches the fare rules for one fare from an Amadeus session and stores them on the given
 * GdsFareRule. FillGdsFareRuleAsync checks the dates and asks the session for the fares of a city
 * pair. It keeps the fare items whose rate class matches the fare basis code. For each kept item
 * it requests the rule categories in batches and reads penalty and change limits from the item's
 * monetary groups. GetBaseFare and IsEqualCurrencies supply the amount and the currency comparison
 * used to narrow the items to the one nearest a known base fare.
 */
using Serilog;
using System.Text;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.FareRule;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric
{
    /// <summary>
    /// Holds no state apart from its logger; each call works on the session found or opened for the
    /// context it is given.
    /// </summary>
    public class GdsFareRuleReader
    {
        /// <summary>
        /// Logger tagged with this class as its source context.
        /// </summary>
        private readonly ILogger _logger = Log.ForContext<GdsFareRuleReader>();

        /// <summary>
        /// Returns a Critical result when no session can be opened. When the dates are missing or
        /// no item was read, it returns a result built from true and the joined error text. When at
        /// least one item was read, it returns a result wrapping gdsFareRule. An empty
        /// requestCategories array is treated like null.
        /// </summary>
        public async Task<FillDataResult> FillGdsFareRuleAsync(DataContext context, GdsFareRule gdsFareRule, GdsFareRuleModifiers modifiers,
            string[] requestCategories, CancellationToken ct)
        {
            DataContext? childContext = null;
            var gdsSession = GdsSession.GetSessionFromContext(context, GdsEnum.Amadeus, dontThrowException: true) as AmadeusSession;

            // A session already marked stateful in the caller's context is not reused. A child
            // context is created so that a separate session is obtained, and the finally block
            // disposes it.
            if (gdsSession?.IsStatefull == true)
            {
                _logger.Debug("Using separate DataContext to getting FareRule");
                childContext = new(context);
                context = childContext;
            }

            try
            {
                var gds = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsEnum.Amadeus, context.GetGdsPcc(gdsFareRule.Id), ct, 60_000).ConfigureAwait(false);
                if (!gds.Ok)
                {
                    _logger.Debug("OnFillDataAsync: Cannot create Amadeus session: {@Error}", gds.Error);

                    return new FillDataResult(FillDataResultStatusEnum.Critical, gds.Error?.ErrorMsg);
                }

                gdsSession = (AmadeusSession)gds.Session!;
                // Marking the session stateful means that a later call made with this same context
                // takes the child-context branch above.
                gdsSession.IsStatefull = true;

                var component = GdsFareRule.GetFareRuleComponentHint(context);

                // When the hint has an amount string but no base fare, the amount is wrapped as a
                // NUC value, which IsEqualCurrencies treats as matching USD during item selection.
                if (component?.BaseFare == null && !string.IsNullOrWhiteSpace(component?.Amount))
                {
                    component.BaseFare = new MoneyValue(component.Amount, "NUC");
                }

                var successful = false;
                var errors = new List<string>();
                
                var ticketDate = gdsFareRule.TicketDate;
                // An unset DateTime (MinValue) counts as missing. Both checks run, so the message
                // can list both problems before returning.
                if (ticketDate == DateTime.MinValue) errors.Add("The ticketing date is not specified. Fare Rules cannot be retrieved.");

                if (gdsFareRule.FlightDate == DateTime.MinValue) errors.Add("The flight date is not specified. Fare Rules cannot be retrieved.");

                if (errors.Count > 0)
                    return new FillDataResult(true, string.Join("\n", errors));
                
                // Turning an empty array into null lets the category list be taken from the first
                // rules reply further down.
                if (requestCategories?.Length == 0) requestCategories = null;

                var result = new List<GdsFareRuleResult>();

                var last = await gdsSession.GetFaresAsync(context, ticketDate, gdsFareRule.CarrierCode, gdsFareRule.OriginCode,
                    gdsFareRule.DestinationCode, gdsFareRule.FlightDate, gdsFareRule.FareBasisCode, gdsFareRule.BookingClass, modifiers, ct).ConfigureAwait(false);

                // Any other reply type, or a reply without flight details, leaves successful false
                // and ends in the failure message.
                if (last is Fare_DisplayFaresForCityPairReply reply && reply.flightDetails != null)
                {
                    gdsFareRule.Modifiers = modifiers;

                    foreach (var fd in reply.flightDetails)
                    {
                        if (fd.itemGrp == null) continue;

                        // An exact, case-insensitive match of the fare basis code against each
                        // qualifier's rate class is tried first.
                        var allItems = fd.itemGrp.Where(it => it.fareQualifItem?.Length > 0 && it.fareQualifItem.Any(q => gdsFareRule.FareBasisCode.Equals(q.additionalFareDetails.rateClass, StringComparison.OrdinalIgnoreCase))).ToArray();
                        // Falls back to a prefix match: fare basis "YLOW1" is kept for rate class
                        // "YLOW".
                        if (allItems.Length == 0)
                            allItems = fd.itemGrp.Where(it => it.fareQualifItem?.Length > 0 && it.fareQualifItem.Any(q => gdsFareRule.FareBasisCode.StartsWith(q.additionalFareDetails.rateClass, StringComparison.OrdinalIgnoreCase))).ToArray();

                        if (allItems.Length == 0) continue;

                        // Narrowing happens only when the hint has an amount and more than one
                        // item is in a comparable currency. With zero or one such item, every
                        // matched item is kept.
                        if (component?.BaseFare is { Amount: not null } && allItems.Count(x =>
                        {
                            var baseFare = GetBaseFare(x, fd);
                            return IsEqualCurrencies(baseFare.Currency, component.BaseFare.Currency);
                        }) > 1)
                        {
                            // Picks the item whose amount is closest to the hint amount, half of
                            // it or double it. Example: hint 200, items 105 and 180. Item 105
                            // gives min(95, 5, 295) = 5 and item 180 gives min(20, 80, 220) = 20,
                            // so 105 is kept alone.
                            var besrItem = allItems.Where(x =>
                            {
                                var baseFare = GetBaseFare(x, fd);
                                return IsEqualCurrencies(baseFare.Currency, component.BaseFare.Currency) && baseFare.Amount.HasValue;
                            }).MinBy(x =>
                            {
                                var baseFare = GetBaseFare(x, fd);
                                return Math.Min(Math.Abs(baseFare.Amount!.GetValueOrDefault() - component.BaseFare.Amount!.Value),
                                    Math.Min(Math.Abs(baseFare.Amount!.GetValueOrDefault() - component.BaseFare.Amount!.Value / 2),
                                    Math.Abs(baseFare.Amount!.GetValueOrDefault() - component.BaseFare.Amount!.Value * 2)));
                            });

                            allItems = [besrItem!];
                        }

                        foreach (var ig in allItems)
                        {
                            // The item number from the first itemNb entry identifies the item in
                            // every rules request.
                            var itemNb = int.Parse(ig.itemNb[0].number);
                            // This first request passes no categories. Its reply is processed as
                            // it is when no category list is built below.
                            object? r2 = await gdsSession.GetFareRulesAsync(context, $"{itemNb}", null, ct).ConfigureAwait(false);

                            var faresResult = r2 as Fare_CheckRulesReply;
                            r2 = null;

                            var categories = new List<GdsFareRuleCategory>();
                            // The caller's categories are copied because entries are removed as
                            // they are answered. With no caller categories and no tariff data in
                            // the first reply, the list comes from the first traveller group that
                            // holds a section id not starting with '('.
                            List<string>? requestedCategories = null;
                            if (requestCategories != null)
                                requestedCategories = new(requestCategories);
                            else if (faresResult?.tariffInfo == null || faresResult.tariffInfo.Length == 0)
                                if (faresResult?.flightDetails?[0]?.travellerGrp != null)
                                {
                                    var g = faresResult.flightDetails[0].travellerGrp.FirstOrDefault(g => g.fareRulesDetails?.ruleSectionId != null && g.fareRulesDetails.ruleSectionId.Any(t => !t.StartsWith('(')));
                                    if (g != null)
                                    {
                                        requestedCategories = g.fareRulesDetails.ruleSectionId.ToList();
                                    }
                                }

                            // Categories are requested in batches of up to five. With a null list,
                            // the loop body runs once over the first reply.
                            var cnt = 5;
                            do
                            {
                                if (requestedCategories != null)
                                {
                                    // If "PE" or "16" is in the next batch, the batch size drops
                                    // to one. cnt is never raised again, so every later request
                                    // for this item asks for one category.
                                    if (requestedCategories.Take(cnt).Contains("PE") || requestedCategories.Take(cnt).Contains("16"))
                                        cnt = 1;

                                    r2 = await gdsSession.GetFareRulesAsync(context, $"{itemNb}", requestedCategories.Take(cnt).ToArray(), ct).ConfigureAwait(false);
                                    faresResult = r2 as Fare_CheckRulesReply;
                                    r2 = null;
                                }

                                // Each returned tariff entry removes one category from the list,
                                // which is how the loop advances.
                                if (faresResult?.tariffInfo?.Length > 0)
                                {
                                    foreach (var tariffInfo in faresResult.tariffInfo)
                                    {
                                        var ruleCategory = tariffInfo.fareRuleInfo.ruleCategoryCode;
                                        string? baggage = null;

                                        var sb = new StringBuilder();

                                        // Text parts without an information type form the body.
                                        // "BAT" or "CAT" parts are joined into baggage, with the
                                        // last one winning. Other typed parts are dropped.
                                        foreach (var fr in tariffInfo.fareRuleText)
                                        {
                                            if (fr.freeTextQualification.informationType != null)
                                            {
                                                if (fr.freeTextQualification.informationType == "BAT" || fr.freeTextQualification.informationType == "CAT") 
                                                    baggage = string.Join("\r\n", fr.freeText);
                                            }
                                            else
                                                sb.AppendLine(string.Join("\r\n", fr.freeText));
                                        }

                                        // Parentheses are stripped before matching, so "(16)"
                                        // compares as "16".
                                        ruleCategory = ruleCategory.RemoveCharacters('(', ')');
                                        var categoryCode = ruleCategory;
                                        string? categoryParentCode = null;

                                        // A dotted baggage text splits into a parent and a code:
                                        // "16.2" gives parent "16" and code "2". Later segments
                                        // are ignored.
                                        if (baggage != null && baggage.Contains('.'))
                                        {
                                            var baggageParsed = baggage.Split('.');
                                            categoryCode = baggageParsed[1];
                                            categoryParentCode = baggageParsed[0];
                                        }

                                        // Removes the category by its own code, or else by the
                                        // parent code. When neither is in the list, the first
                                        // entry is removed instead, so the list still shrinks.
                                        if (requestedCategories?.Count > 0 && !(requestedCategories.Remove(ruleCategory) || requestedCategories.Remove(categoryParentCode ?? "")))
                                        {
                                            requestedCategories.RemoveAt(0);
                                        }

                                        var grc = new GdsFareRuleCategory(ruleCategory, categoryCode, true, sb.ToString());
                                        categories.Add(grc);
                                    }
                                }
                                else
                                {
                                    // An empty reply to a batch is retried with a size of one.
                                    // continue jumps to the while test, and since the list is
                                    // unchanged, the same first entry is then asked alone.
                                    if (cnt > 1)
                                    {
                                        cnt = 1;
                                        continue;
                                    }
                                    
                                    // An empty reply to a single request drops that category,
                                    // which keeps the loop finite.
                                    requestedCategories?.RemoveAt(0);
                                }
                            }
                            while (requestedCategories != null && requestedCategories.Count > 0);

                            // Base fare stored with this item; it is a default MoneyValue when
                            // none of the item's values carries qualifier 700 or 701.
                            var baseFare = GetBaseFare(ig, fd);
                            string? penaltiesIs = null;
                            string? changesIs = null;
                            DateTime? penaltiesFrom = null;
                            DateTime? penaltiesTo = null;
                            DateTime? changesTo = null;

                            // The penalty and change fields start null and are set from qualifier
                            // codes in the monetary groups. Later groups overwrite earlier ones.
                            foreach (var group in ig.monetaryGrp ?? [])
                            {
                                foreach (var qgr in group.qualifGrp ?? [])
                                {
                                    if (qgr.qualificationFare.discountDetails != null)
                                    {
                                        // For each selection, the unit letter comes from that
                                        // selection's own option, while the number always comes
                                        // from the first selection. With option "702" and first
                                        // information "24", the value is "24H". The last matching
                                        // selection wins.
                                        if (qgr.qualificationFare.discountDetails.Any(dd => dd.fareQualifier == "746" || dd.fareQualifier == "794"))
                                        {
                                            foreach (var s in qgr.qualifSelection)
                                            {
                                                if (s.option == "704")
                                                    penaltiesIs = qgr.qualifSelection[0].optionInformation + "M";
                                                else if (s.option == "700")
                                                    penaltiesIs = qgr.qualifSelection[0].optionInformation + "D";
                                                else if (s.option == "702")
                                                    penaltiesIs = qgr.qualifSelection[0].optionInformation + "H";
                                                else if (s.option == "705")
                                                    penaltiesIs = qgr.qualifSelection[0].optionInformation + "W";
                                            }
                                        }
                                        else if (qgr.qualificationFare.discountDetails.Any(dd => dd.fareQualifier == "745"))
                                        {
                                            // Same unit mapping as above, written to changesIs.
                                            foreach (var s in qgr.qualifSelection)
                                            {
                                                if (s.option == "704")
                                                    changesIs = qgr.qualifSelection[0].optionInformation + "M";
                                                else if (s.option == "700")
                                                    changesIs = qgr.qualifSelection[0].optionInformation + "D";
                                                else if (s.option == "702")
                                                    changesIs = qgr.qualifSelection[0].optionInformation + "H";
                                                else if (s.option == "705")
                                                    changesIs = qgr.qualifSelection[0].optionInformation + "W";
                                            }
                                        }

                                        // These checks run after the unit mapping, so "NO"
                                        // overrides any value set for the same group. "752" sets
                                        // both fields to "NO".
                                        if (qgr.qualificationFare.discountDetails.Any(dd => dd.fareQualifier == "751" || dd.fareQualifier == "752"))
                                            penaltiesIs = "NO";

                                        if (qgr.qualificationFare.discountDetails.Any(dd => dd.fareQualifier == "753" || dd.fareQualifier == "752"))
                                            changesIs = "NO";

                                        // The three dates are read from the first date movement of
                                        // the group.
                                        if (qgr.qualificationFare.discountDetails.Any(dd => dd.fareQualifier == "777"))
                                            penaltiesFrom = AmadeusDateHelper.GetDate(qgr.qualifDateFlightMovement[0].date);

                                        if (qgr.qualificationFare.discountDetails.Any(dd => dd.fareQualifier == "783"))
                                            penaltiesTo = AmadeusDateHelper.GetDate(qgr.qualifDateFlightMovement[0].date);

                                        if (qgr.qualificationFare.discountDetails.Any(dd => dd.fareQualifier == "782"))
                                            changesTo = AmadeusDateHelper.GetDate(qgr.qualifDateFlightMovement[0].date);
                                    }
                                }
                            }

                            // Arguments are positional: penaltiesTo, changesTo, penaltiesFrom,
                            // changesIs and penaltiesIs come in that order, and swapping any of
                            // them would shift the fields.
                            var itemResult = new GdsFareRuleResult(itemNb, null, baseFare, categories, null, penaltiesTo, changesTo, penaltiesFrom, changesIs, penaltiesIs);
                            result.Add(itemResult);

                            // One stored item is enough for the whole call to count as successful.
                            successful = true;
                        }
                    }
                }

                if (!successful)
                {
                    // The failure text names the fare rule through its string form and appends the
                    // session's last command error.
                    var sb = new StringBuilder("Failed to fetch fare rules for ");
                    sb.Append(gdsFareRule);
                    sb.Append(": ").Append(gdsSession.LastCommandError);
                    errors.Add(sb.ToString());
                }

                // Results are stored even on failure, in which case the list is empty.
                await gdsFareRule.SetResultsAsync(context, result, ct).ConfigureAwait(false);

                return successful ? new FillDataResult(gdsFareRule) : new FillDataResult(true, string.Join("\n", errors));
            }
            finally
            {
                // Only the child context created above is disposed; the caller's context stays
                // open.
                if (childContext is not null) await childContext.DisposeAsync();
            }
        }

        /// <summary>
        /// Currencies match when they are equal, including when both are null, or when each is NUC
        /// or USD. "NUC" and "USD" match; "EUR" and "USD" do not.
        /// </summary>
        private static bool IsEqualCurrencies(string? c1, string? c2)
        {
            return c1 == c2 || (c1 == "NUC" || c1 == "USD") && (c2 == "NUC" || c2 == "USD");
        }

        /// <summary>
        /// Returns the first monetary value with qualifier 700 or 701. A missing currency falls
        /// back to the conversion entry of type 707, then to the main conversion rate currency.
        /// When no such value exists, a default MoneyValue is returned.
        /// </summary>
        private static MoneyValue GetBaseFare(Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrp item, Fare_DisplayFaresForCityPairReplyFlightDetails fd)
        {
            foreach (var g in item.monetaryGrp ?? [])
            {
                foreach (var mv in g.monetaryValues)
                {
                    if (mv.typeQualifier == "700" || mv.typeQualifier == "701")
                    {
                        var amount = mv.amount;
                        var currency = mv.currency ?? fd.amountConversion.otherConversionRateDetails?
                            .FirstOrDefault(c => c.conversionType == "707")?.currency ?? fd.amountConversion.conversionRateDetails.currency;

                        return new(amount, currency);
                    }
                }
            }

            return new();
        }
    }
}
