/*
 * Turns Amadeus reply structures into booking data. Mini-rules replies become penalty lists on the
 * booking's fixed price quotes, and PNR FD and SSR DOCS elements become passenger types, birth
 * dates and document details. ProcessMiniRulesReply first clears penalties on every last price
 * quote. It then fills each quote matched by a TST record through CollectPenalty: refund uses
 * category 33 and exchange uses 31, with four conditions each. ReadPersonsInfo sends each PNR data
 * element by segment name to ProcessSsrDocs or ProcessFdElement. Both fetch the booking's
 * passengers and write to them directly, and ParseDate serves the FD path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;
public partial class ReplyProcessor
{
    public static void ProcessMiniRulesReply(BrivoLio.DataContext context, EVDEFEN.Travel.DataFabric.GdsBooking book, webservices.amadeus.MiniRule_GetFromPricingRecReply miniRulesReply)
    {
        if (miniRulesReply?.mnrByPricingRecord == null)
            return;

        EVDEFEN.Travel.DataFabric.GdsFixedPQ[] pqs = book.GetLastPQs(context, false);
        // We will update all offers don't depending on ReplyReference. 
        foreach (EVDEFEN.Travel.DataFabric.GdsFixedPQ pq in pqs)
        {
            // Resetting here means a quote that no TST record matches ends with an empty list
            // rather than penalties from an earlier run.
            pq.Penalties = [];
        }

        foreach (webservices.amadeus.MiniRule_GetFromPricingRecReplyMnrByPricingRecord pricingRecord in miniRulesReply.mnrByPricingRecord)
        {
            // Only records referencing a TST are used; every other reference type is skipped.
            if (pricingRecord.pricingRecordId.referenceType != "TST")
                continue;

            if (pricingRecord.mnrRulesInfoGrp == null)
                continue;

            // The quote is found by its Tattoo equal to the record's unique reference; records
            // that match no quote are ignored.
            EVDEFEN.Travel.DataFabric.GdsFixedPQ? pq = pqs.FirstOrDefault(x => x.Tattoo == pricingRecord.pricingRecordId.uniqueReference);
            if (pq == null)
                continue;

            List<EVDEFEN.Travel.DataFabric.GdsPenalty> penalties = [];
            // Refund
            EVDEFEN.Travel.DataFabric.GdsPenalty? penalty = CollectPenalty(pricingRecord, "33", "BDA", "BDX", PenaltyCategoryEnum.Refund, PenaltyConditionEnum.BeforeDeparture);
            if (penalty != null)
                penalties.Add(penalty);

            penalty = CollectPenalty(pricingRecord, "33", "ADA", "ADX", PenaltyCategoryEnum.Refund, PenaltyConditionEnum.AfterDeparture);
            if (penalty != null)
                penalties.Add(penalty);

            penalty = CollectPenalty(pricingRecord, "33", "BNA", "BNX", PenaltyCategoryEnum.Refund, PenaltyConditionEnum.NO_SHOW_BeforeDeparture);
            if (penalty != null)
                penalties.Add(penalty);

            penalty = CollectPenalty(pricingRecord, "33", "ANA", "ANX", PenaltyCategoryEnum.Refund, PenaltyConditionEnum.NO_SHOW_AfterDeparture);
            if (penalty != null)
                penalties.Add(penalty);

            // Exchange
            penalty = CollectPenalty(pricingRecord, "31", "BDA", "BDX", PenaltyCategoryEnum.Exchange, PenaltyConditionEnum.BeforeDeparture);
            if (penalty != null)
                penalties.Add(penalty);

            penalty = CollectPenalty(pricingRecord, "31", "ADA", "ADX", PenaltyCategoryEnum.Exchange, PenaltyConditionEnum.AfterDeparture);
            if (penalty != null)
                penalties.Add(penalty);

            penalty = CollectPenalty(pricingRecord, "31", "BNA", "BNX", PenaltyCategoryEnum.Exchange, PenaltyConditionEnum.NO_SHOW_BeforeDeparture);
            if (penalty != null)
                penalties.Add(penalty);

            penalty = CollectPenalty(pricingRecord, "31", "ANA", "ANX", PenaltyCategoryEnum.Exchange, PenaltyConditionEnum.NO_SHOW_AfterDeparture);
            if (penalty != null)
                penalties.Add(penalty);

            // Because every quote was emptied above, this merge only acts when a second TST record
            // in the same reply points to the same quote. It then combines the new penalties with
            // those stored from the earlier record.
            if (pq.Penalties != null && pq.Penalties.Length > 0)
            {
                foreach (EVDEFEN.Travel.DataFabric.GdsPenalty pqPenalty in pq.Penalties)
                {
                    // Entries are paired by category and condition; at most one new entry exists
                    // per pair.
                    EVDEFEN.Travel.DataFabric.GdsPenalty? targetPenalty = penalties.FirstOrDefault(x => x.PenaltyCategory == pqPenalty.PenaltyCategory && x.PenaltyCondition == pqPenalty.PenaltyCondition);
                    if (targetPenalty == null)
                    {
                        // A penalty only the earlier record had is carried over unchanged.
                        penalties.Add(pqPenalty);
                        continue;
                    }

                    // A new NotPermit entry stays as it is, whatever the earlier one was.
                    if (targetPenalty.PenaltyType == PenaltyTypeEnum.NotPermit)
                        continue;
                    // An earlier Free entry adds nothing to the new one.
                    if (pqPenalty.PenaltyType == PenaltyTypeEnum.Free)
                        continue;
                    if (pqPenalty.PenaltyType == PenaltyTypeEnum.NotPermit)
                    {
                        penalties.Remove(targetPenalty);
                        penalties.Add(pqPenalty); // not permitted wins!
                        continue;
                    }
                    // A new Free entry gives way to the earlier priced one.
                    if (targetPenalty.PenaltyType == PenaltyTypeEnum.Free)
                    {
                        penalties.Remove(targetPenalty);
                        penalties.Add(pqPenalty); // we don't have anything
                        continue;
                    }

                    // Both are Permit, so the amounts are summed: a refund before departure of 50
                    // from one record and 30 from another becomes 80.
                    targetPenalty.Value += pqPenalty.Value;
                }
            }

            // Replaced entries were appended at the end, so the stored order can differ from the
            // collection order.
            pq.Penalties = [.. penalties];
        }
    }

    /// <summary>
    /// Returns null when no group of the category gives a usable status and amount. A NotPermit
    /// result carries no value.
    /// </summary>
    private static EVDEFEN.Travel.DataFabric.GdsPenalty? CollectPenalty(webservices.amadeus.MiniRule_GetFromPricingRecReplyMnrByPricingRecord pricingRecord, string catNumber, string indicatorCode, string amountCode, PenaltyCategoryEnum penaltyCategory, PenaltyConditionEnum penaltyCondition)
    {
        // The category number is "33" for refund and "31" for exchange, as passed by the caller.
        var groups = pricingRecord.mnrRulesInfoGrp.Where(x => x.mnrCatInfo?.descriptionInfo?.number == catNumber);
        EVDEFEN.Travel.DataFabric.GdsPenalty? penalty = null;
        // Groups are scanned in reply order. The first group whose status is "0" ends the scan,
        // even if earlier groups already gave an amount.
        foreach (var group in groups)
        {
            // Get ALLOWED status
            string? status = group.mnrRestriAppInfoGrp.SelectMany(x => x.mnrRestriAppInfo).FirstOrDefault(x => x.indicator == indicatorCode)?.action;
            if (status == "0") // NOT ALLOWED
            {
                return new(penaltyCategory, penaltyCondition, PenaltyTypeEnum.NotPermit, null);
            }

            if (status == "1") // ALLOWED, value available
            {
                // The amount is only read when the status is "1"; other or missing statuses leave
                // the group without effect.
                var amount = group.mnrMonInfoGrp.SelectMany(x => x.monetaryInfo).FirstOrDefault(x => x.typeQualifier == amountCode);
                if (amount != null)
                {
                    MoneyValue value = new(amount.amount, amount.currency);
                    // A zero amount becomes Free and any other amount Permit.
                    EVDEFEN.Travel.DataFabric.GdsPenalty p = new(penaltyCategory, penaltyCondition, value.IsZero ? PenaltyTypeEnum.Free : PenaltyTypeEnum.Permit, value);
                    // Across several allowed groups, the result kept is the largest by the
                    // GdsPenalty comparison.
                    if (penalty == null || penalty < p)
                        penalty = p;
                }
            }
        }

        return penalty;
    }



    /// <summary>
    /// Reads DOCS and FD elements from PNR and sets them to passengers
    /// </summary>
    /// <param name="reply">PNR_Reply structure</param>
    /// <param name="book">Booking</param>
    private static void ReadPersonsInfo(BrivoLio.DataContext context, webservices.amadeus.PNR_Reply6 reply, EVDEFEN.Travel.DataFabric.GdsBooking book)
    {
        // A null reply throws, while a reply without data elements is simply left unread.
        if (reply == null) throw new ArgumentNullException("reply");
        if (reply.dataElementsMaster?.dataElementsIndiv == null) return;

        foreach (webservices.amadeus.PNR_ReplyDataElementsMasterDataElementsIndiv ssr in reply.dataElementsMaster.dataElementsIndiv)
        {
            // Only SSR and FD elements are handled; every other segment name is ignored.
            if (ssr.elementManagementData.segmentName == "SSR") ProcessSsrDocs(context, book, ssr);
            else if (ssr.elementManagementData.segmentName == "FD") ProcessFdElement(context, book, ssr);
        }
    }

    private static void ProcessFdElement(DataContext context, EVDEFEN.Travel.DataFabric.GdsBooking book, webservices.amadeus.PNR_ReplyDataElementsMasterDataElementsIndiv elementsIndiv)
    {
        if (elementsIndiv?.otherDataFreetext == null)
            return;
        // Only the first free-text entry that has a long text is read.
        string? line = elementsIndiv.otherDataFreetext.FirstOrDefault(x => x.longFreetext != null)?.longFreetext;
        if (string.IsNullOrWhiteSpace(line))
            return;

        // Without element references there is no passenger to update, so the element is dropped.
        if (elementsIndiv.referenceForDataElement == null)
            return;

        // get pax ref numbers and related passenger/infant
        string? paxType = null, originalPaxType = null;
        DateTime? birthday = null;
        bool isInfant = false;
        // A "PAX " prefix gives passenger text. An "INF " prefix gives infant text and switches
        // the lookup to the infant entry. Any other line is used whole as passenger text.
        if (line.StartsWith("PAX "))
        {
            paxType = line.Substring(4);
        }
        else if (line.StartsWith("INF "))
        {
            originalPaxType = line.Substring(4);
            isInfant = true;
        }
        else
        {
            paxType = line; // SHOULD NOT BE SUCH DATA
        }

        // parse DOB if pax type is not pax type. Let's hope it always will be DDMMMYY 
        if (string.IsNullOrWhiteSpace(paxType) && string.IsNullOrWhiteSpace(originalPaxType))
        {
            // This is reached when the text after the prefix is blank; nothing is written to any
            // passenger.
            Serilog.Log.ForContext("SourceContext", "1A:ProcessFdElement").Fatal("DEBUG! Cannot process FD field with text \"{Line}\"", line);
        }

        else
        {
            // Text that is not exactly three characters long is treated as a date. "PAX 12MAR85"
            // gives the seven-character "12MAR85", which is parsed as a birth date, and no type is
            // stored. A three-character text stays as the type.
            if (!string.IsNullOrWhiteSpace(paxType) && paxType.Length != 3) // DDMMMYY
            {
                birthday = ParseDate(paxType);
                if (birthday == null)
                    Serilog.Log.ForContext("SourceContext", "1A:ProcessFdElement").Fatal("DEBUG! Cannot process FD field with text \"{Line}\"", line);
                // The type is cleared even when parsing failed, so such a line can only mark
                // passengers as fixed.
                paxType = null;
            }

            if (!string.IsNullOrWhiteSpace(originalPaxType) && originalPaxType.Length != 3) // DDMMMYY
            {
                birthday = ParseDate(originalPaxType);
                if (birthday == null)
                    Serilog.Log.ForContext("SourceContext", "1A:ProcessFdElement").Fatal("DEBUG! Cannot process FD field with text \"{Line}\"", line);
                originalPaxType = null;
            }

            GdsPassenger[] passengers = book.GetPassengers(context, false);

            foreach (var paxRef in elementsIndiv.referenceForDataElement)
            {
                // Only references qualified "PT" point to passengers.
                if (paxRef.qualifier != "PT")
                    continue;

                // try to find give infant
                string paxIndex = isInfant ? paxRef.number + "INF" : paxRef.number;
                GdsPassenger? passenger = passengers.FirstOrDefault(x => x.PaxIndex == paxIndex);
                if (passenger == null)
                    continue;

                // The type text is written only when it survived the date checks above.
                if ((paxType != null) || (originalPaxType != null))
                    passenger.OriginalPaxType = paxType ?? originalPaxType;

                if (birthday != null)
                    passenger.DateOfBirth = birthday;

                // Every matched passenger is marked, even when only a birth date was read.
                passenger.PaxTypeFixed = true; // we can not change pax types afterwards
            }
        }
    }

    private static void ProcessSsrDocs(DataContext context, EVDEFEN.Travel.DataFabric.GdsBooking book, webservices.amadeus.PNR_ReplyDataElementsMasterDataElementsIndiv ssr)
    {
        // Only DOCS requests are parsed; other SSR types return at once.
        if (ssr.serviceRequest?.ssr == null || ssr.serviceRequest.ssr.type != "DOCS")
            return;

        // The free-text pieces are joined with no separator before parsing, and a null free text
        // counts as empty.
        GdsPersonInfo? info = GdsSession.ParseDocsSsr(string.Concat(ssr.serviceRequest.ssr.freeText ?? []));
        if (info == null)
            return;

        // get PAX ref number
        webservices.amadeus.ReferencingDetailsType24? paxRef = ssr.referenceForDataElement?.FirstOrDefault(r => r.qualifier == "PT");
        if (paxRef == null)
        {
            Serilog.Log.ForContext("SourceContext", "1A:ProcessSsrDocs").Warning("Cannot find PAX ref for SSR {Line}", string.Join("\r\n", ssr.serviceRequest.ssr.freeText));
            return;
        }

        // and try to find it between passengers
        GdsPassenger[] passengers = book.GetPassengers(context, false);

        // 1. First of all, find this as infant. Infant has parent index and the first name
        GdsPassenger? passenger = passengers.FirstOrDefault(i =>
        {
            // An infant shares its parent's reference number, so it is matched by its parent index
            // and a case-insensitive first name. Only then is the adult looked up by its own
            // index.
            return i.PaxType == "INF" && i.ParentIndex == paxRef.number &&
                string.Equals(i.FirstName, info.FirstName, StringComparison.OrdinalIgnoreCase);
        });

        // 2. Not infant found, look for the given pax
        if (passenger == null)
            passenger = passengers.FirstOrDefault(i => i.PaxIndex == paxRef.number);

        // 3. If not found, just go away
        if (passenger == null)
        {
            Serilog.Log.ForContext("SourceContext", "1A:ProcessSsrDocs").Warning("Cannot find passenger for PAX ref {PaxRef} from SSR {Line}", paxRef.number, ssr.serviceRequest.ssr.freeText);
            return;
        }

        // set specific attributes to passenger and exit
        passenger.PersonInfo = info;
        // An existing birth date is kept when the DOCS text has none.
        if (info.Birthday.HasValue)
            passenger.DateOfBirth = info.Birthday;
    } // ProcessSsrDocs

    /// <summary>
    /// Reads a DDMMMYY birth date from an FD element. Returns null when the text is not such a
    /// date. A two-digit year that would put the birth date in the future is taken from the
    /// previous century.
    /// </summary>
    private static DateTime? ParseDate(string text)
    {
        if (!DateTime.TryParseExact(text?.Trim(), "ddMMMyy", System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.None, out var date))
            return null;
        // The comparison is against today's UTC date, so a date falling on today itself is kept
        // unchanged.
        return date > DateTime.UtcNow.Date ? date.AddYears(-100) : date;
    }
} // ReplyProcessor
