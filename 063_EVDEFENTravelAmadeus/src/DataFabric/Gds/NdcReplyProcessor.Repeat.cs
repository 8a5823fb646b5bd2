/*
 * Turns an AMA_TravelOrderViewRS reply into a GdsTicket for one PNR and ticket number, and decides
 * whether a booked flight segment is ticketable. FillGdsTicket works from the first ResponseType3
 * block. The ticket document info holding the ticket number gives the passenger reference. That
 * reference leads through fare details to fare components and their segment ids, then to the
 * passenger's journeys and, via services and service definitions, to the baggage of each segment.
 * Each helper searches the reply again from that first block instead of sharing state. Amounts in
 * the reply are whole hundredths and are multiplied by 0.01, so 12345 becomes 123.45.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Guard;
using EVDEFEN.Travel.Amadeus.Webservices;
using EVDEFEN.Travel.DataFabric;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public class NdcReplyProcessor
{
    /// <summary>
    /// Returns null only for a null reply. A reply with no response block, or without the ticket's
    /// document, throws InvalidOperationException; other missing parts just leave ticket fields
    /// empty.
    /// </summary>
    public static GdsTicket? FillGdsTicket(AMA_TravelOrderViewRS? reply, string pnr, string ticketNo)
    {
        if (reply == null)
            return null;

        var responseBlocks = reply.Items?.OfType<ResponseType3>();
        var responseBlock = responseBlocks?.FirstOrDefault() ?? throw new InvalidOperationException("OrderView response not found");
        // Null when no document info lists the ticket number, which makes the ticket document
        // lookup below throw.
        var ticketInfo = responseBlock.TicketDocInfos?.FirstOrDefault(
            x => x.TicketDocument.Any(y => y.TicketDocNbr == ticketNo));

        // The order that owns the PNR; it may be null, and every later use of it tolerates that.
        var order = responseBlock.Order.FirstOrDefault(
            x => x.BookingRef.Any(y => y.BookingID == pnr));
        var ticketDocument = ticketInfo?.TicketDocument?.FirstOrDefault(
            x => x.TicketDocNbr == ticketNo) ?? throw new InvalidOperationException("TicketDocument not found");
        var paxRef = ticketInfo?.PassengerReference;
        
        // The ticket document's own price wins, so 45600 with its currency code gives 456.00.
        // Without it, the total comes from the order item whose fare detail names the passenger.
        // ApplyFareDetailToTicket below may still replace it when fees are present.
        var totalPrice = ticketInfo?.Price?.Total?.Value != null ? 
            new MoneyValue(ticketInfo?.Price?.Total?.Value * 0.01m, ticketInfo?.Price?.Total?.Code) : 
            GetTicketTotal(paxRef!, order);
        
        var gdsTicket = new GdsTicket(ticketNo)
        {
            Gds = GdsEnum.Amadeus,
            IssuedDate = ticketDocument.DateOfIssue,
            IssuingAgency = $"{ticketInfo?.IssuingAirlineInfo?.AirlineName ?? ""}\r\n" +
                            $"{ticketInfo?.IssuingAirlineInfo?.Place ?? ""}",
            Total = totalPrice
        };

        // A missing booklet count counts as one; a value that is not a number makes int.Parse
        // throw.
        SetConjunction(gdsTicket, int.Parse(ticketDocument.NumberofBooklets ?? "1"));

        // The passenger is the list entry whose PaxID equals the ticket's passenger reference;
        // several given names are joined with spaces.
        var pax = responseBlock.DataLists?.PaxList?.FirstOrDefault(p => p.PaxID == paxRef);
        if (pax != null)
        {
            gdsTicket.PaxSurname = pax.Individual?.Surname ?? "";
            gdsTicket.PaxFirstname = $"{string.Join(" ", pax.Individual?.GivenName ?? Array.Empty<string>())}";
            gdsTicket.PaxType = pax.PTC;
        }
        
        // An empty reference is passed when the ticket has none, so only a fare detail with an
        // empty passenger ref could match.
        var fareDetail = GetFareDetailForTicket(reply, paxRef ?? "");
        if (fareDetail?.Price != null)
        {
            ApplyFareDetailToTicket(gdsTicket, fareDetail);
        }
        
        gdsTicket.PNR = pnr;
        gdsTicket.CarrierCode = order?.OwnerCode ?? "";
        // The first booking reference whose booking entity is a CarrierType9.
        gdsTicket.CarrierRef = order?.BookingRef?.FirstOrDefault(x => x.BookingEntity?.Item is CarrierType9)?.BookingID;
        gdsTicket.IATA = ticketInfo?.AgentIDs?.FirstOrDefault(x => x.Type == "706")?.ID?.Value;

        gdsTicket.Coupons = BuildCoupons(reply, responseBlock.DataLists, gdsTicket.TicketNo, ticketInfo?.PassengerReference, pnr);
        
        // set fop
        var paymentInfoType6s = order?.PaymentInfo;
        // A single payment entry is used as it is. With several, each must carry an id, and the
        // one whose id ends with the ticket number is taken. When any id is missing, or there is
        // no entry, the form of payment stays unset.
        switch (paymentInfoType6s?.Length)
        {
            case 1:
                var paymentInfo = paymentInfoType6s.FirstOrDefault();
                SetFop(paymentInfo, gdsTicket);
                break;
            case > 1 when paymentInfoType6s.All(x => x.PaymentInfoID != null):
                var item = paymentInfoType6s.FirstOrDefault(x => x.PaymentInfoID.EndsWith(ticketNo));
                SetFop(item, gdsTicket);
                break;
        }

        return gdsTicket;
    }

    /// <summary>
    /// Searches order items in order for the first whose fare details list the passenger, comparing
    /// references without regard to case; with no match, both amount and currency are null.
    /// </summary>
    private static MoneyValue GetTicketTotal(string paxRef, OrderType6? order)
    {
        var itemPriceDetail = order?.OrderItem?.FirstOrDefault(
            oi => oi.FareDetail?.Any(
                fd => fd.PassengerRefs?.Any(
                    pr => string.Equals(pr.Value, paxRef, StringComparison.OrdinalIgnoreCase)
                ) == true
            ) == true
        );

        var totalAmount = itemPriceDetail?.Price?.TotalAmount?.Value == null ? 
            null : 
            itemPriceDetail?.Price?.TotalAmount?.Value * 0.01m;

        return new MoneyValue(
            totalAmount,
            itemPriceDetail?.Price?.TotalAmount?.CurCode
        );
    }

    /// <summary>
    /// Sets Conjunction to the last two digits of the ticket number advanced by the extra booklets,
    /// wrapping past 99. A ticket ending in 45 with two booklets gives "46"; one ending in 98 with
    /// three booklets reaches 100 and wraps to "00". With one booklet, Conjunction stays unset.
    /// </summary>
    private static void SetConjunction(GdsTicket gdsTicket, int bookletsCount)
    {
        if (bookletsCount == 1)
        {
            return;
        }

        var ticketNo = gdsTicket.TicketNo;
        var end = int.Parse(ticketNo[^2..]);
        end += bookletsCount - 1;
        if (end >= 100)
        {
            end -= 100;
        }

        gdsTicket.Conjunction = end.ToString("00");
    }

    /// <summary>
    /// An explicit type code wins; otherwise cash gives "CA", a payment card gives "CC" and any
    /// other method gives null. A null entry leaves FOP untouched.
    /// </summary>
    private static void SetFop(PaymentInfoType6? paymentInfo, GdsTicket ticket)
    {
        if (paymentInfo == null) return;

        ticket.FOP = paymentInfo.TypeCode ?? paymentInfo.PaymentMethod?.Item switch
        {
            CashType7 _ => "CA",
            PaymentCardType10 _ => "CC",
            _ => null
        };
    }
    
    /// <summary>
    /// Walks orders and their items in order and returns the first fare detail that lists the
    /// passenger reference, or null.
    /// </summary>
    private static FareDetailType10? GetFareDetailForTicket(AMA_TravelOrderViewRS? answer, string passengerRef)
    {
        var responseBlock = answer?.Items?.OfType<ResponseType3>().FirstOrDefault();
        if (responseBlock?.Order == null)
            return null;

        foreach (var order in responseBlock.Order)
        {
            if (order?.OrderItem == null)
            {
                continue;
            }

            foreach (var orderItem in order.OrderItem)
            {
                var fareDetails = orderItem?.FareDetail;
                if (fareDetails == null)
                {
                    continue;
                }
                if (fareDetails.Any(x => x.PassengerRefs.Any(y => y.Value == passengerRef)))
                {
                    return fareDetails.FirstOrDefault(x => x.PassengerRefs.Any(y => y.Value == passengerRef));
                }
            }
        }

        return null;
    }
    
    /// <summary>
    /// Base fare and tax total are set from the fare detail. When the total amount carries fees, OB
    /// fees are set and the total is rebuilt as amount plus fees, so 10000 and 500 give 105.00; an
    /// amount of another type gives 0. The tax list is replaced with one entry per breakdown tax.
    /// </summary>
    private static void ApplyFareDetailToTicket(GdsTicket ticket, FareDetailType10 fareDetail)
    {
        var priceDetail = fareDetail.Price; 
        if(ticket == null)
            return;
        
        ticket.BaseFare = new MoneyValue(priceDetail.BaseAmount.Value * 0.01m, priceDetail.BaseAmount.Code);
        ticket.TaxTotal = new MoneyValue(priceDetail.Taxes.Total.Value * 0.01m, priceDetail.Taxes.Total.Code);

        if ((priceDetail.TotalAmount.Item is DetailCurrencyPrice10 item) && item.Fees != null)
        {
            ticket.ObFees = new MoneyValue(item.Fees.Total.Value * 0.01m, item.Fees.Total.Code);
            ticket.Total = new MoneyValue(
                item.Item is CurrencyAmountOptType10 itemCurrency ? (itemCurrency.Value + item.Fees.Total.Value) * 0.01m : 0, (item.Item as CurrencyAmountOptType10)?.Code);
        }

        ticket.Taxes = priceDetail.Taxes.Breakdown.Tax.Select(x => new GdsTax(
            x.TaxCode, 
            new MoneyValue(x.Amount.Value * 0.01m, x.Amount.Code)
        )).ToList();
    }
    
    /// <summary>
    /// Builds one coupon per segment of the passenger's journeys. A segment shared by several
    /// journeys is taken once, segments are sorted by scheduled departure, and coupon numbers count
    /// up from 1 in that order. A null data list throws ArgumentNullException.
    /// </summary>
    private static List<GdsTicketCoupon> BuildCoupons(AMA_TravelOrderViewRS? answer, DataListsType6? dataLists, string ticketNo, string? passengerRef, string pnr)
    {
        ArgumentNullException.ThrowIfNull(dataLists);
        var paxJourneys = dataLists.PaxJourneyList ?? [];
        var paxSegments = dataLists.PaxSegmentList ?? [];
        
        var journeyIds = GetJourneysForPassenger(answer, passengerRef);
        // Journeys are matched again by id against the data list, so only journeys present there
        // are used.
        var journeys = paxJourneys.Where(j => journeyIds.Any(x => x.PaxJourneyID == j.PaxJourneyID)).ToList();

        if (journeys.Count == 0)
            return [];

        var segmentIds = journeys.SelectMany(j => j.PaxSegmentRefID ?? []).Distinct().ToList();
        var relevantSegments = paxSegments.Where(s => segmentIds.Contains(s.PaxSegmentID))
            .OrderBy(s => s.Dep?.AircraftScheduledDateTime.Value)
            .ToList();

        var baggageBySegment = GetBaggageBySegment(answer, passengerRef);
        
        var coupons = new List<GdsTicketCoupon>();
        byte couponNo = 1;

        foreach (var us in relevantSegments)
        {
            var amadeusCoupons = GetCoupons(answer, ticketNo, us.PaxSegmentID);
            // Only the first coupon info of this ticket that references the segment supplies the
            // status; without one, both status fields are derived from null.
            var amadeusCoupon = amadeusCoupons?.FirstOrDefault();
            
            var ticketCoupon = new GdsTicketCoupon(true)
            {
                TicketNo = ticketNo,
                CouponNo = couponNo++,
                DepartureCode = us.Dep?.IATA_LocationCode,
                ArrivalCode = us.Arrival?.IATA_LocationCode,
                CarrierCode = us.MarketingCarrierInfo?.CarrierDesigCode,
                FlightNo = us.MarketingCarrierInfo?.MarketingCarrierFlightNumberText,
                DepartureDateTime = us.Dep?.AircraftScheduledDateTime.Value.ToUniversalTime(),
                BookingClass = us.MarketingCarrierInfo?.RBD_Code ?? us.CabinType?.CabinTypeCode,
                FareBasis = GetFareBasisCodeForSegment(answer, us.PaxSegmentID, pnr, passengerRef),
                CodedStatus = amadeusCoupon?.Status,
                StatusInfo = null,
                CouponStatus = GdsTicketCouponStatusEnumHelper.DecodeStatusAmadeusNdc(amadeusCoupon?.Status),
            };
            
            // A segment without baggage gets an empty list. The allowance text is the total
            // quantity of the first piece allowance of the first Item0-typed allowance followed by
            // "PC", so 2 gives "2PC" and no allowance gives just "PC". The operating carrier is
            // preferred over the marketing one.
            var baggageAllowances = baggageBySegment.GetValueOrDefault(us.PaxSegmentID) ?? new List<BaggageAllowanceType7>();
            ticketCoupon.SetBaggage(
                $"{baggageAllowances.FirstOrDefault(x => x.TypeCode == BaggageTypeCodeType7.Item0)?.PieceAllowance?.FirstOrDefault()?.TotalQty}PC",
                us.OperatingCarrierInfo?.CarrierDesigCode ?? us.MarketingCarrierInfo?.CarrierDesigCode,
                null);
            
            coupons.Add(ticketCoupon);
        }

        return coupons;
    }

    /// <summary>
    /// Finds the first ticket document with this number that has coupon infos and returns those
    /// referencing the segment, possibly an empty array. Returns null when no such document exists;
    /// a later document with the same number is never examined.
    /// </summary>
    private static CouponInfoType10[]? GetCoupons(AMA_TravelOrderViewRS? answer, string ticketNo, string segmentId)
    {
        var responseBlock = answer?.Items?.OfType<ResponseType3>().FirstOrDefault();
        var responseBlocks = responseBlock?.TicketDocInfos?.OfType<ResponseTypeTicketDocInfo4>() ?? [];
        foreach (var resp in responseBlocks)
        {
            if (resp.TicketDocument == null)
            {
                continue;
            }

            foreach (var td in resp.TicketDocument)
            {
                if (td?.CouponInfo == null || td.TicketDocNbr != ticketNo)
                    continue;

                return td.CouponInfo.Where(x => x.CouponReference == segmentId).ToArray();
            }
        }

        return null;
    }
    
    /// <summary>
    /// Narrows to the first order carrying the PNR and that order's first item with a fare detail
    /// for the passenger. It then returns the fare basis code of the first fare component, among
    /// that passenger's fare details, whose segment refs include the segment; null when nothing
    /// matches.
    /// </summary>
    private static string? GetFareBasisCodeForSegment(AMA_TravelOrderViewRS? answer, string paxSegmentId, string pnr, string? passengerRef)
    {
        var fareDetails = answer?
            .Items?
            .OfType<ResponseType3>()
            .FirstOrDefault()?
            .Order?
            .FirstOrDefault(x => x.BookingRef?.Any(y => y.BookingID == pnr) == true)?
            .OrderItem?
            .FirstOrDefault(x => x.FareDetail?.Any(y => y.PassengerRefs.Any(z => z.Value == passengerRef)) == true)?
            .FareDetail;
        
        if (fareDetails == null)
        {
            return null;
        }

        foreach (var fareDetail in fareDetails)
        {
            var fareComponents = fareDetail.FareComponent;
            if (fareComponents == null)
            {
                continue;
            }
            if (fareDetail.PassengerRefs?.Any(x => x.Value == passengerRef) != true)
            {
                continue;
            }
            foreach (var fareComponent in fareComponents)
            {
                if (fareComponent.SegmentRefs != null && 
                    fareComponent.SegmentRefs.Any(x => x.Value == paxSegmentId))
                {
                    return fareComponent.FareBasis?.FareBasisCode?.Code;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Takes the first fare detail that lists the passenger, gathers the segment refs of all its
    /// fare components, and returns every journey containing at least one of those segments. Any
    /// missing part of the reply yields an empty list rather than null.
    /// </summary>
    private static List<PaxJourneyType7> GetJourneysForPassenger(AMA_TravelOrderViewRS? answer, string? passengerRef)
    {
        if (answer?.Items == null)
            return new List<PaxJourneyType7>();

        var responseBlock = answer.Items?.OfType<ResponseType3>().FirstOrDefault();
        if (responseBlock?.Order == null || responseBlock.DataLists?.PaxJourneyList == null)
            return new List<PaxJourneyType7>();

        FareDetailType10? fareDetail = null;
        foreach (var order in responseBlock.Order)
        {
            if (order?.OrderItem == null)
            {
                continue;
            }

            foreach (var orderItem in order.OrderItem)
            {
                if (orderItem?.FareDetail?.Any(x => x.PassengerRefs.Any(y => y.Value == passengerRef)) == true)
                {
                    fareDetail = orderItem.FareDetail.FirstOrDefault(x => x.PassengerRefs.Any(y => y.Value == passengerRef));
                    break;
                }
            }

            if (fareDetail != null)
            {
                break;
            }
        }

        if (fareDetail?.FareComponent == null)
            return new List<PaxJourneyType7>();

        // Distinct and the hash set work on the ref objects themselves; the journey test below
        // compares their Value text.
        var passengerSegmentIds = fareDetail.FareComponent
            .Where(fc => fc?.SegmentRefs != null)
            .SelectMany(fc => fc.SegmentRefs)
            .Distinct()
            .ToHashSet();

        if (passengerSegmentIds.Count == 0)
            return new List<PaxJourneyType7>();

        var passengerJourneys = responseBlock.DataLists.PaxJourneyList
            .Where(j => j.PaxSegmentRefID != null &&
                       j.PaxSegmentRefID.Any(segId => passengerSegmentIds.Any(x => x.Value == segId)))
            .ToList();

        return passengerJourneys;
    }


    /// <summary>
    /// Maps each segment id to the baggage allowances of the passenger's services on it. A service
    /// adds entries only when it yields both a segment id and a service definition id; the
    /// definition's associations then name the allowance ids. Returns an empty map when the reply
    /// lacks orders, the allowance list or the definition list.
    /// </summary>
    private static Dictionary<string, List<BaggageAllowanceType7>> GetBaggageBySegment(AMA_TravelOrderViewRS? answer, string? passengerRef)
    {
        if (answer?.Items == null)
            return [];

        var responseBlock = answer.Items
            .OfType<ResponseType3>()
            .FirstOrDefault();

        if (responseBlock?.Order == null ||
            responseBlock.DataLists?.BaggageAllowanceList == null ||
            responseBlock.DataLists?.ServiceDefinitionList == null)
        {
            return new Dictionary<string, List<BaggageAllowanceType7>>();
        }

        var segmentServices = new Dictionary<string, HashSet<string>>();

        foreach (var order in responseBlock.Order)
        {
            if (order?.OrderItem == null) continue;

            foreach (var item in order.OrderItem)
            {
                if (item?.Service == null) continue;
                foreach (var service in item.Service)
                {
                    // Services of other passengers are skipped; a null passenger reference matches
                    // only services with no PaxRefID.
                    if (service?.PaxRefID != passengerRef)
                    {
                        continue;
                    }
                    var association = service.ServiceAssociations;
                    if (association?.Item == null) continue;
                    
                    string? paxSegmentId = null;
                    string? serviceDefId = null;

                    switch (association.Item)
                    {
                        case string segmentId:
                            paxSegmentId = segmentId;
                            break;
                        case ServiceDefinitionRefType5 defRef:
                            serviceDefId = defRef.ServiceDefinitionRefID;
                            paxSegmentId = defRef.PaxSegmentRefID;
                            break;
                    }

                    if (string.IsNullOrEmpty(serviceDefId) && !string.IsNullOrEmpty(service.ServiceRefID))
                    {
                        // A service pointing at another service takes its segment id from that
                        // service's plain segment association.
                        var referencedService = item.Service.FirstOrDefault(s => s.ServiceID == service.ServiceRefID);
                        if (referencedService?.ServiceAssociations?.Item is string refSegId)
                        {
                            paxSegmentId = refSegId;
                        }
                    }
                    
                    if (string.IsNullOrEmpty(serviceDefId) && association.Item is ServiceDefinitionRefType5 refD)
                        serviceDefId = refD.ServiceDefinitionRefID;

                    // Both ids are needed; a service missing either adds nothing.
                    if (string.IsNullOrEmpty(paxSegmentId) || string.IsNullOrEmpty(serviceDefId))
                    {
                        continue;
                    }

                    var serviceDef = responseBlock.DataLists.ServiceDefinitionList
                        .FirstOrDefault(sd => sd.ServiceDefinitionID == serviceDefId);

                    var defAssociation = serviceDef?.ServiceDefinitionAssociation;
                    if (defAssociation?.Items == null || defAssociation.ItemsElementName == null)
                    {
                        continue;
                    }

                    for (var i = 0; i < defAssociation.Items.Length; i++)
                    {
                        // ItemsElementName runs parallel to Items and says what each item is, so
                        // only entries named BaggageAllowanceRefID are read.
                        if (defAssociation.ItemsElementName[i] != ItemsChoiceType3.BaggageAllowanceRefID)
                        {
                            continue;
                        }
                        
                        var raw = defAssociation.Items[i] as string;
                        if (raw == null || string.IsNullOrEmpty(raw))
                            continue;

                        if (!segmentServices.ContainsKey(paxSegmentId))
                            segmentServices[paxSegmentId] = new HashSet<string>();

                        // The set keeps each allowance id once per segment, even when several
                        // services name it.
                        segmentServices[paxSegmentId].Add(raw);
                    }
                }
            }
        }

        // Allowance ids with no entry in the allowance list drop out, which can leave a segment
        // with an empty list.
        var result = segmentServices.ToDictionary(
            kvp => kvp.Key,
            kvp => responseBlock.DataLists.BaggageAllowanceList
                .Where(b => kvp.Value.Contains(b.BaggageAllowanceID))
                .ToList());

        return result;
    }
    
    /// <summary>
    /// Finds the reply's segment that matches the given one by carrier, flight number, airports and
    /// departure day. The segment is ticketable when any coupon of any ticket document references
    /// it with status "O" or "A". Failing that, it is ticketable when a service associated with it,
    /// or a service that refers to such a service, has status "HK". An unmatched segment, or a
    /// reply without orders after the coupon check, gives false.
    /// </summary>
    public static bool IsSegmentTicketable(AMA_TravelOrderViewRS? answer, GdsFlightSegment segment)
    {
        var responseBlock = answer?.Items?.OfType<ResponseType3>().FirstOrDefault();
    
        var ndcSegments = responseBlock?.DataLists?.PaxSegmentList?.ToArray() ?? Array.Empty<PaxSegmentType7>();
        var segmentId = GetNdcSegmentId(segment, ndcSegments);

        if (segmentId == null) return false;
        var responseBlocks = responseBlock?.TicketDocInfos?.OfType<ResponseTypeTicketDocInfo4>() ?? [];
        foreach (var resp in responseBlocks)
        {
            if (resp.TicketDocument == null)
            {
                continue;
            }

            foreach (var td in resp.TicketDocument)
            {
                if (td?.CouponInfo == null) continue;
            
                foreach (var c in td.CouponInfo)
                {
                    if (c?.CouponReference != segmentId) continue;
                    switch (c.Status)
                    {
                        case "O":
                        case "A":
                        {
                            return true;
                        }
                    }
                }
            }   
        }

        if (responseBlock?.Order == null)
            return false;
        foreach (var order in responseBlock.Order)
        {
            if (order?.OrderItem == null) continue;

            foreach (var item in order.OrderItem)
            {
                if (item?.Service == null) continue;

                var associatedServices = item.Service.Where(s =>
                {
                    var ss = s?.ServiceAssociations?.Item as string;
                    return ss != null && ss == segmentId;
                }).ToList();

                if (associatedServices.Count == 0) continue;

                foreach (var segService in associatedServices)
                {
                    if (segService.StatusCode == "HK")
                        return true;
                    var related = item.Service.Where(s => s?.ServiceRefID == segService.ServiceID);
                    if (related.Any(rel => rel.StatusCode == "HK"))
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }
    
    /// <summary>
    /// Returns the id of the first reply segment with the same key, or null.
    /// </summary>
    private static string? GetNdcSegmentId(GdsFlightSegment s, PaxSegmentType7[] ndcSegments)
    {
        var key = BuildKey(
            s.MarketingCarrierCode,
            s.FlightNumber,
            s.DepartureCode,
            s.ArrivalCode,
            s.DepartureDateTime);
        
        foreach (var ps in ndcSegments)
        {
            var ndcKey = BuildKey(
                ps.MarketingCarrierInfo?.CarrierDesigCode,
                ps.MarketingCarrierInfo?.MarketingCarrierFlightNumberText,
                ps.Dep?.IATA_LocationCode,
                ps.Arrival?.IATA_LocationCode,
                ps.Dep?.AircraftScheduledDateTime.Value);

            if (ndcKey == key)
            {
                return ps.PaxSegmentID;
            }
        }

        return null;
    }
    
    /// <summary>
    /// Trims each part, keeps only the departure's calendar day as yyyyMMdd, and joins the parts
    /// with bars. A null part leaves its slot empty, so two segments missing the same part can
    /// still match. Flights with the same number on the same day compare equal whatever their
    /// departure times.
    /// </summary>
    private static string BuildKey(string? carrier, string? flightNumber, string? origin, string? destination, DateTime? departureDate) =>
        $"{carrier?.Trim()}|{flightNumber?.Trim()}|{origin?.Trim()}|{destination?.Trim()}|{departureDate?.Date:yyyyMMdd}";
}
