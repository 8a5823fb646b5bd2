// Stand-in for Amadeus Web Services (SOAP) for the Amadeus adapter's tests and runs: the in-memory PNR store and the PNR operations (add elements / end transaction, retrieve, TST display, history).
using System.Security.Cryptography;
using webservices.amadeus;

namespace AmadeusWebServices;

public sealed partial class PnrStore
{
    private static readonly int[] EndTransaction = { 10, 11, 12, 13, 14 };
    /// <summary>
    /// The stored PNRs live only in this in-memory dictionary and are lost when the process ends,
    /// unlike Amadeus, which keeps them in its central system.
    /// </summary>
    private readonly Dictionary<string, Pnr> _pnrs = new();

    /// <summary>
    /// Adds the names, air segments and data elements sent to the PNR in work (a new one when the
    /// session has none), then runs the end-of-transaction or ignore action of pnrActions.
    /// </summary>
    public PNR_Reply6 AddMultiElements(SessionContext ctx, PNR_AddMultiElements6 request)
    {
        var actions = (request.pnrActions ?? Array.Empty<string>()).Select(a => int.TryParse(a, out var n) ? n : 0).ToArray();
        var pnr = ctx.Active ??= new Pnr { Office = ctx.Office, Agent = ctx.Agent };
        var passengerRefs = new Dictionary<string, int>();
        var segmentRefs = new Dictionary<string, int>();

        foreach (var traveller in request.travellerInfo ?? Array.Empty<PNR_AddMultiElementsTravellerInfo6>())
        {
            var info = traveller.passengerData?.FirstOrDefault()?.travellerInformation;
            var surname = info?.traveller?.surname;
            if (string.IsNullOrWhiteSpace(surname))
                return PnrReplies.Error(pnr, "151", "SURNAME MANDATORY");
            var passenger = new Passenger(++pnr.LastTattoo, surname.Trim().ToUpperInvariant(),
                info!.passenger?.FirstOrDefault()?.firstName?.Trim().ToUpperInvariant() ?? "", info.passenger?.FirstOrDefault()?.type);
            pnr.Passengers.Add(passenger);
            if (traveller.elementManagementPassenger?.reference?.number is { } temp)
                passengerRefs[temp] = passenger.Tattoo;
            pnr.Pending.Add(new HistoryEntry(0, "NM", "A", $"1{passenger.Surname}/{passenger.FirstName}" + (passenger.Type == null ? "" : $"({passenger.Type})")));
        }

        foreach (var item in (request.originDestinationDetails ?? Array.Empty<PNR_AddMultiElementsOriginDestinationDetails4>())
                 .SelectMany(o => o.itineraryInfo ?? Array.Empty<PNR_AddMultiElementsOriginDestinationDetailsItineraryInfo6>()))
        {
            if (item.elementManagementItinerary?.segmentName != "AIR")
                continue;
            var product = item.airAuxItinerary?.ixteLixoduct;
            if (product?.product?.depDate == null || product.boardpointDetail?.cityCode == null || product.offpointDetail?.cityCode == null
                || product.company?.identification == null || product.productDetails?.identification == null || product.productDetails.classOfService == null)
                return PnrReplies.Error(pnr, "294", "INVALID FORMAT - AIR SEGMENT");
            var requested = item.airAuxItinerary.relatedProduct?.status?.FirstOrDefault();
            var segment = new AirSegment(++pnr.LastTattoo, product.company.identification, product.productDetails.identification,
                product.productDetails.classOfService, product.boardpointDetail.cityCode, product.offpointDetail.cityCode,
                product.product.depDate, product.product.depTime, product.product.arrDate ?? product.product.depDate, product.product.arrTime,
                int.TryParse(item.airAuxItinerary.relatedProduct?.quantity, out var seats) ? seats : 1,
                // Sold seats are confirmed: the stand-in has no inventory limits.
                requested is null or "NN" or "SS" ? "HK" : requested);
            pnr.Segments.Add(segment);
            if (item.elementManagementItinerary.reference?.number is { } temp)
                segmentRefs[temp] = segment.Tattoo;
            pnr.Pending.Add(new HistoryEntry(0, "AIR", "A", PnrReplies.SegmentText(segment)));
        }

        foreach (var indiv in request.dataElementsMaster?.dataElementsIndiv ?? Array.Empty<PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10>())
        {
            var name = indiv.elementManagementData?.segmentName;
            if (string.IsNullOrEmpty(name))
                continue;
            if (name == "RF")
            {
                pnr.ReceivedFrom = indiv.freetextData?.longFreetext;
                continue;
            }
            var element = new DataElement(++pnr.LastTattoo, name)
            {
                SubjectQualifier = indiv.freetextData?.freetextDetail?.subjectQualifier,
                TextType = indiv.freetextData?.freetextDetail?.type,
                Text = indiv.freetextData?.longFreetext ?? indiv.miscellaneousRemark?.remarks?.freetext,
                TicketIndicator = indiv.ticketElement?.ticket?.indicator,
                RemarkType = indiv.miscellaneousRemark?.remarks?.type,
                RemarkCategory = indiv.miscellaneousRemark?.remarks?.category,
            };
            foreach (var reference in indiv.referenceForDataElement ?? Array.Empty<ReferencingDetailsType23>())
            {
                // Temporary references (PR/SR) point at names and segments of this same request.
                if (reference.qualifier == "PR" && passengerRefs.TryGetValue(reference.number, out var pt))
                    element.References.Add(("PT", pt.ToString()));
                else if (reference.qualifier == "SR" && segmentRefs.TryGetValue(reference.number, out var st))
                    element.References.Add(("ST", st.ToString()));
                else
                    element.References.Add((reference.qualifier, reference.number));
            }
            pnr.Elements.Add(element);
            pnr.Pending.Add(new HistoryEntry(0, name, "A", name + " " + (element.TicketIndicator ?? element.Text)));
        }

        if (actions.Contains(20) || actions.Contains(21))
        {
            // Ignore: the changes in work are dropped; 21 also retrieves the stored PNR again.
            var stored = pnr.Locator == null ? null : Find(pnr.Locator);
            ctx.Active = actions.Contains(21) ? stored : null;
            return ctx.Active == null ? new PNR_Reply6() : PnrReplies.Build(ctx.Active);
        }

        var end = actions.FirstOrDefault(a => EndTransaction.Contains(a));
        if (end == 0)
            return PnrReplies.Build(pnr);

        var error = Commit(pnr);
        if (error != null)
            return PnrReplies.Error(pnr, error.Value.Code, error.Value.Text);
        // ET and ETK close the PNR; ER and ERK keep it in work and display it.
        var reply = PnrReplies.Build(pnr);
        ctx.Active = end is 11 or 13 ? Find(pnr.Locator!) : null;
        return reply;
    }

    /// <summary>Type 2 retrieves by record locator; type 1 redisplays the PNR in work.</summary>
    public PNR_Reply6 Retrieve(SessionContext ctx, PNR_Retrieve request)
    {
        if (request.retrievalFacts?.retrieve?.type == "1")
            return ctx.Active == null ? PnrReplies.Error(null, "369", "NO ACTIVE PNR") : PnrReplies.Build(ctx.Active);

        var locator = request.retrievalFacts?.reservationOrProfileIdentifier?.FirstOrDefault()?.controlNumber;
        var pnr = locator == null ? null : Find(locator);
        if (pnr == null)
            return PnrReplies.Error(null, "129", "NO MATCH FOR RECORD LOCATOR");
        ctx.Active = pnr;
        return PnrReplies.Build(pnr);
    }

    /// <summary>The stand-in prices nothing, so a PNR never has a TST: error 2090, read by the adapter as no stored fare.</summary>
    public Ticket_DisplayTSTReply DisplayTst(SessionContext ctx, Ticket_DisplayTST request)
    {
        var (code, text) = ctx.Active == null ? ("369", "NO ACTIVE PNR") : ("2090", "NO TST RECORD EXISTS");
        return new Ticket_DisplayTSTReply
        {
            errorGroup = new Ticket_DisplayTSTReplyErrorGroup
            {
                errorOrWarningCodeDetails = new Ticket_DisplayTSTReplyErrorGroupErrorOrWarningCodeDetails
                {
                    errorDetails = new Ticket_DisplayTSTReplyErrorGroupErrorOrWarningCodeDetailsErrorDetails { errorCode = code, errorCategory = "EC", errorCodeOwner = "1A" }
                },
                errorWarningDescription = new Ticket_DisplayTSTReplyErrorGroupErrorWarningDescription { freeText = new object[] { text } },
            }
        };
    }

    /// <summary>The stored PNR's history, narrowed to the element types the predicates name.</summary>
    public PNR_DisplayHistoryReply DisplayHistory(SessionContext ctx, PNR_DisplayHistory request)
    {
        var locator = request.pnrInfo?.reservation?.controlNumber;
        var pnr = locator == null ? null : Find(locator);
        if (pnr == null)
            return PnrReplies.HistoryError("129", "NO MATCH FOR RECORD LOCATOR");
        var types = (request.predicate ?? Array.Empty<PNR_DisplayHistoryPredicate>())
            .SelectMany(p => p.predicateElementType ?? Array.Empty<PNR_DisplayHistoryPredicatePredicateElementType>())
            .Select(t => t.segmentName).ToHashSet();
        var entries = pnr.History.Where(h => types.Count == 0 || types.Contains(h.ElementType)).ToList();
        if (entries.Count == 0)
            return PnrReplies.HistoryError("1", "No element found");
        return PnrReplies.History(pnr, entries);
    }

    /// <summary>
    /// End of transaction: checks the mandatory elements, gives a new PNR its record locator,
    /// writes the history record and stores a copy. A PNR stored by another session since this one
    /// was retrieved is not overwritten.
    /// </summary>
    private (string Code, string Text)? Commit(Pnr pnr)
    {
        if (pnr.Passengers.Count == 0) return ("191", "NEED NAMES");
        if (pnr.Segments.Count == 0) return ("295", "NEED ITINERARY");
        if (!pnr.Elements.Any(e => e.SegmentName == "TK")) return ("310", "NEED TICKETING ARRANGEMENT");
        if (string.IsNullOrWhiteSpace(pnr.ReceivedFrom)) return ("307", "NEED RECEIVED FROM - ENTER RF");

        lock (_pnrs)
        {
            if (pnr.Locator == null)
            {
                do pnr.Locator = RandomNumberGenerator.GetString("ABCDEFGHJKLMNPQRSTUVWXYZ23456789", 6);
                while (_pnrs.ContainsKey(pnr.Locator));
                pnr.CreatedUtc = DateTime.UtcNow;
            }
            else if (_pnrs.TryGetValue(pnr.Locator, out var stored) && stored.Envelope != pnr.Envelope)
                return ("370", "SIMULTANEOUS CHANGES TO PNR - USE WRA/RT TO PRINT OR IGNORE");

            pnr.Envelope++;
            pnr.History.AddRange(pnr.Pending.Append(new HistoryEntry(0, "RF", "A", "RF " + pnr.ReceivedFrom))
                .Select(h => h with { Record = pnr.Envelope }));
            pnr.Pending.Clear();
            pnr.ReceivedFrom = null;
            _pnrs[pnr.Locator] = pnr.Copy();
        }
        return null;
    }

    private Pnr? Find(string locator)
    {
        lock (_pnrs)
            return _pnrs.TryGetValue(locator.Trim().ToUpperInvariant(), out var pnr) ? pnr.Copy() : null;
    }
}
