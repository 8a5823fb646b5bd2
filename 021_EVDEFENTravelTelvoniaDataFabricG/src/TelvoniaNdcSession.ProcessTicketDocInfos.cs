/*
 * Turns the ticket document entries of an NDC order view response into stored records on the
 * current booking. Each entry is checked for consistency and then classified by its document type
 * and coupon content. An entry classed as an EMD becomes a GdsEmd with optional service coupons;
 * these are collected and handed to the book in one call at the end. Any other entry becomes a
 * GdsTicket, read from storage when one exists, filled from the booklets, payment, passenger,
 * pricing record and matched flight segments, then saved and mirrored into a GdsTicketTiny summary
 * that replaces any earlier summary on the book. The processor fields for passengers, flight
 * segments, order items and service definitions must be populated before this runs, and any
 * ApplicationException thrown on inconsistent data stops the whole run, leaving later entries and
 * the EMD list unset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.Ndc;

// ReSharper disable InconsistentNaming
// ReSharper disable EmptyGeneralCatchClause
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaNdcSession : TelvoniaSession, IGdsSessionCaching<OrderViewRS>
    {
        protected partial class OrderViewRS_Processor
        {
            /// <summary>
            /// Walks every TicketDocInfo of the response in order. EMD results are gathered in a
            /// local list and only handed to the book after the loop, while tickets are saved one
            /// by one as they are built, so an exception partway leaves earlier tickets saved but
            /// no EMDs set.
            /// </summary>
            private async Task ProcessTicketDocInfosAsync()
            {
                // Service definitions are taken from the order view's data lists only when nothing
                // assigned them earlier; the EMD coupon step looks definitions up in this list.
                if (_iaServiceDefinitions == null)
                    _iaServiceDefinitions = _orderViewRS.DataLists?.ServiceDefinitionList;
                var ticketDocs = _rsResponse.TicketDocInfos;
                {
                    // The logged count is null when the response carries no ticket documents, and
                    // in that case nothing below runs, not even the EMD assignment.
                    Serilog.Log.ForContext<TelvoniaNdcSession>()
                        .Debug("Processing {Count} Tickets(s) from OrderViewRS", ticketDocs?.Count());
                    if (ticketDocs != null)
                    {
                        var gdsEmds = new List<GdsEmd>();

                        foreach (var tdi in ticketDocs)
                        {
                            // This projection is lazy and stays null if any part of the tax
                            // breakdown is missing; it is only enumerated when the ticket branch
                            // copies it into ticket.Taxes.
                            var gdsTaxes = tdi.Price?.Taxes?.Breakdown?.Tax?.Select(tx => new GdsTax(tx.TaxCode,
                                _moneyValueExNdc.FromICurrencyAmountOptType(tx.Amount)));
                            var agentIds = tdi.AgentIDs;
                            // Several agent entries are narrowed to the one typed as the original
                            // reservation agent; a single entry is kept whatever its type.
                            if (agentIds is { Length: > 1 })
                            {
                                agentIds = agentIds
                                    .Where(a => ((CouponAgentType9)a).Type
                                                == "706") // 706 -- This qualifier specifies the original reservation agent.
                                    .ToArray();
                                // After narrowing, two or more original-agent entries are treated
                                // as ambiguous data and abort the run; zero entries are allowed
                                // and leave the agent ID below null.
                                if (agentIds is { Length: > 1 })
                                    throw new ApplicationException(
                                        "More than one AgentID in TicketDocInfo element");
                            }

                            // SingleOrDefault yields null for a missing or emptied agent list, so
                            // the IATA values written to the ticket and its summary can be null.
                            var amadeusPcc = ((CouponAgentType9)agentIds?.SingleOrDefault())?.ID?.Value;

                            // At least one booklet is required in practice, because the type check
                            // below uses Single, which throws on an empty sequence.
                            var bookletsArray = tdi.TicketDocument.ToArray();
                            // The ticket number comes from the booklet flagged as primary, cut to
                            // 13 characters with Left; if no booklet carries the flag, the first
                            // booklet's number is used further down.
                            var rsTicketNumberTrimed = bookletsArray
                                .FirstOrDefault(t => t.PrimaryDocIndSpecified && t.PrimaryDocInd)?.TicketDocNbr
                                ?.Left(13);

                            var issueDates = new List<DateTime>();
                            // Every booklet's issue moment is its DateOfIssue plus its parsed
                            // TimeOfIssue; a time that does not parse aborts the run.
                            foreach (var boOK in bookletsArray)
                            {
                                if (!TimeSpan.TryParse(boOK.TimeOfIssue, out var issueTime))
                                    throw new ApplicationException(
                                        "Can't parse TicketDocument/TimeOfIssue");
                                var ticIs = boOK.DateOfIssue + issueTime;
                                issueDates.Add(ticIs);
                            }

                            // All booklets of one document must share a single issue moment; for
                            // example two booklets issued at the same date and 10:15 collapse to
                            // one value, while 10:15 and 10:16 throw.
                            issueDates = issueDates.Distinct().ToList();
                            if (issueDates.Count() > 1)
                                throw new ApplicationException(
                                    "TicketDocument elements issue Date/Time of " +
                                    rsTicketNumberTrimed + " are not equal");
                            // The single local issue moment is converted to UTC through the PCC
                            // place, and this UTC value is later used as the EMD creation time and
                            // the ticket and summary issue date.
                            var issueDateTime = _pccPlace.LocalTimeToUtc(_context,
                                issueDates.SingleOrDefault());

                            rsTicketNumberTrimed ??= bookletsArray.FirstOrDefault()?.TicketDocNbr?.Left(13);

                            // Distinct plus Single requires every booklet to carry the same
                            // document type; mixed types throw.
                            var originTicketType = bookletsArray.Select(b => b.Type).Distinct().Single();
                            // Two coupon lists are built: coupons that reference a service and
                            // coupons that carry a reason for issuance; a booklet without coupon
                            // info contributes nothing to either.
                            var couponInfoArray = bookletsArray.SelectMany(c => c
                                    .CouponInfo?.Where(cx => cx.ServiceReferences != null)
                                ?? Array.Empty<CouponInfoType9>())
                                .ToArray();
                            var couponInfoArrayWithRFIC = bookletsArray.SelectMany(c => c
                                    .CouponInfo?.Where(cx => cx.ReasonForIssuance != null)
                                ?? Array.Empty<CouponInfoType9>())
                                .ToArray();
                            // A document is a ticket when its type is T or 702, or when none of
                            // its coupons has a service reference or an RFIC. For example a type J
                            // document whose coupons have neither is still handled as a ticket.
                            var isTicket = originTicketType is "T" or "702"
                                           || (!couponInfoArray.Any() && !couponInfoArrayWithRFIC.Any());
                            // An EMD needs both a non-ticket classification and a type of J, S, Y
                            // or 700; a document that is neither, such as an unknown type with
                            // service references, falls to the ticket branch below.
                            var isEmd = !isTicket && originTicketType is "J" or "S" or "Y" or "700";

                            (string CreditCardCode, string CreditCardNumber, string CreditCardExpireDate, string Fop)?
                                gdsPayment = null;
                            // Payment data is only looked up when order items were read; otherwise
                            // gdsPayment stays null and the ticket keeps whatever payment fields
                            // it already had.
                            if (_iaOrderItems != null)
                            {
                                // A payment belongs to this document when one of its coupon sales
                                // entries, with no reference type or type Reference, has an ID
                                // equal to the CouponReference of any coupon in any of this
                                // document's booklets.
                                var gdsPayments = _rsOrder.Payments
                                    ?.Where(tp => tp.CouponSalesInfo?.Any(cs =>
                                        cs.ReferenceType is null or "Reference" &&
                                        tdi.TicketDocument?.Any(td =>
                                            td.CouponInfo?.Any(ci =>
                                                ci.CouponReference == cs.ID) == true) == true) == true)
                                    .Select(tp =>
                                    {
                                        // For a card payment the form of payment joins card code,
                                        // masked number, expiry without hyphens and approval type,
                                        // e.g. VI, XXXX1111, 12-28 and S give "VIXXXX1111*1228
                                        // /S"; a non-card payment of type CA gives CASH and any
                                        // other type is used as is.
                                        var pm = tp.Method.Item as PaymentCardMethodType9;
                                        return (CreditCardCode: pm?.CardCode,
                                            CreditCardNumber: pm?.MaskedCardNumber?.Value,
                                            CreditCardExpireDate: pm?.EffectiveExpireDate.Expiration,
                                            Fop: pm != null
                                                ? $"{pm.CardCode}{pm.MaskedCardNumber?.Value}*{pm.EffectiveExpireDate.Expiration?.ReplaceAll("-", "")} /{pm.ApprovalType}"
                                                : tp.Type == "CA"
                                                    ? "CASH"
                                                    : tp.Type);
                                    })
                                    .ToArray();
                                // Tuples compare by value, so the same payment matched through
                                // several coupons collapses to one entry before the count check.
                                gdsPayments = gdsPayments?.Distinct().ToArray();
                                if (gdsPayments?.Length > 1)
                                    throw new ApplicationException(
                                        "More than one distinct payment (1..n ticket <-> 1 payment) for the ticket " +
                                        rsTicketNumberTrimed);
                                // A document with no linked payment is only logged; the ticket
                                // then keeps its existing payment fields.
                                if (gdsPayments == null || gdsPayments.Length == 0)
                                    Serilog.Log.ForContext<TelvoniaNdcSession>()
                                        .Warning("No payment data for a ticket {Number}", rsTicketNumberTrimed);
                                gdsPayment = gdsPayments?.SingleOrDefault();
                            }

                            // A conjunction suffix is only set when there are several booklets:
                            // the highest document number by string order, cut to 13 characters,
                            // gives its last two characters, e.g. 1234567890124 yields 24.
                            var conjuctionNumber = bookletsArray.Length > 1
                                ? bookletsArray.Max(b => b.TicketDocNbr).Left(13).Right(2)
                                : null;

                            // The document's passenger reference must match the PaxIndex of a
                            // passenger already built from the response, otherwise the run aborts.
                            var gdsTicketPassenger =
                                _gdsPassengersFromRS.FirstOrDefault(p => p.PaxIndex == tdi.PassengerReference)
                                ?? throw new ApplicationException(
                                    $"No passenger with Id={tdi.PassengerReference} found to be referenced from TicketDocInfo");

                            if (isEmd)
                            {
                                // The EMD's references start with the passenger and get one
                                // segment reference per coupon, in booklet and coupon order, even
                                // when the coupon reference is null.
                                var emdSegRefs = new List<GdsReference>
                                {
                                    new(GdsReferenceTypeEnum.pax, gdsTicketPassenger.PaxIndex)
                                };
                                // These values are carried across all coupons: the EMD type and
                                // order item keep the first value found, while the RFIC code and
                                // subcode are overwritten so the last coupon processed decides
                                // them.
                                EmdTypeEnum? emdType = null;
                                IOrderItemTypeOrderItem rsTicketOrderItem = null;
                                string rficCode = null, rficSubcode = null;

                                var gdsOptionalServiceCoupons = new List<GdsOptionalServiceCoupon>();

                                foreach (var tdDoc in bookletsArray)
                                {
                                    // Only J maps to type A and Y to type S; S and 700 documents
                                    // leave the type null, and later booklets cannot change a type
                                    // already set.
                                    emdType ??= tdDoc.Type switch
                                    {
                                        "J" => EmdTypeEnum.A,
                                        "Y" => EmdTypeEnum.S,
                                        _ => (EmdTypeEnum?)null
                                    };

                                    // Coupon numbers of optional service coupons are a running
                                    // count over all booklets of this EMD, so the second booklet
                                    // continues where the first one stopped.
                                    foreach (var couponInfoType in tdDoc.CouponInfo)
                                    {
                                        var segRef = couponInfoType.CouponReference;
                                        emdSegRefs.Add(new GdsReference(GdsReferenceTypeEnum.segment, segRef));
                                        IOrderItemTypeOrderItemService rsTicketOrderItemService = null;

                                        if (couponInfoType.ServiceReferences is null)
                                        {
                                            Serilog.Log.ForContext<OrderViewRS_Processor>()
                                                .Information("CouponInfo does not contain service references. {EmdNo}",
                                                    rsTicketNumberTrimed);
                                        }
                                        else
                                        {
                                            // The order item is fixed by the first coupon with a
                                            // service reference; later coupons look up their
                                            // service only inside that same item, and a service
                                            // not found there leaves the definition null.
                                            rsTicketOrderItem ??= _iaOrderItems.FirstOrDefault(oi =>
                                                oi.Service?.Any(s =>
                                                    s.ServiceID == couponInfoType.ServiceReferences) == true);
                                            rsTicketOrderItemService = rsTicketOrderItem?.Service
                                                ?.FirstOrDefault(s => s.ServiceID == couponInfoType.ServiceReferences);
                                        }

                                        // The service's definition reference names the definition.
                                        // First throws if the referenced definition is absent from
                                        // the list.
                                        var serviceDefinition = rsTicketOrderItemService == null
                                            ? null
                                            : _iaServiceDefinitions.First(sd =>
                                                sd.ServiceDefinitionID ==
                                                rsTicketOrderItemService.ServiceDefinitionRef?.Value);

                                        // A found service definition wins over the coupon's own
                                        // reason for issuance; when neither supplies a value the
                                        // field becomes null, even if an earlier coupon had one.
                                        rficCode =
                                            serviceDefinition?.Encoding.RFIC ??
                                            couponInfoType.ReasonForIssuance?.RFIC;
                                        rficSubcode =
                                            serviceDefinition?.Encoding.SubCode.Value ??
                                            couponInfoType.ReasonForIssuance?.Code;

                                        // Only the first SSR code of the definition is used to
                                        // match a special service request on the booking.
                                        var ssrType = serviceDefinition
                                            ?.SsrCode
                                            ?.First();

                                        var addMeal =
                                            _book.SpecialServiceRequests
                                                .FirstOrDefault(s =>
                                                    s.SsrTypeCode == ssrType &&
                                                    s.Status ==
                                                    rsTicketOrderItemService.ServiceStatus) ?? // try to find NN
                                            _book.SpecialServiceRequests.FirstOrDefault(s =>
                                                s.SsrTypeCode == ssrType); // if NN is not found, find just ssrType

                                        if (segRef is not null)
                                        {
                                            // Every coupon with a segment reference is attached to
                                            // the first flight segment, not to a segment matched by
                                            // reference.
                                            var gdsFlightSegment = _gdsFlightSegments
                                                .First(s => s.SegmentType == SegmentTypeEnum.Flight);
                                            // Coupons with a segment reference carry the flight
                                            // segment object, while those without one carry the
                                            // flight details copied from the coupon itself.
                                            gdsOptionalServiceCoupons.Add(new GdsOptionalServiceCoupon(
                                                emdNo: rsTicketNumberTrimed,
                                                emdCoupon: couponInfoType.CouponNumber,
                                                serviceIndex: (gdsOptionalServiceCoupons.Count + 1).ToString(),
                                                segref: gdsFlightSegment,
                                                status: couponInfoType.Status,
                                                tattoo: addMeal?.Tattoo,
                                                statusInfo: addMeal?.Status,
                                                ssrComment: addMeal?.TextString,
                                                rfiCommentText: serviceDefinition?.Description,
                                                serviceIndicator: Array.Empty<GdsOptionalServiceIndicatorEnum>(),
                                                emdStatus: null));
                                        }
                                        else
                                        {
                                            // The departure timestamp is DateTime.MinValue when
                                            // the coupon has no flight info; otherwise it is the
                                            // short date or full date, whichever is flagged, plus
                                            // the parsed time, which must be a valid time string.
                                            gdsOptionalServiceCoupons.Add(new GdsOptionalServiceCoupon(
                                                emdNo: rsTicketNumberTrimed,
                                                emdCoupon: couponInfoType.CouponNumber,
                                                serviceIndex: (gdsOptionalServiceCoupons.Count + 1).ToString(),
                                                segmentTattoo: null,
                                                departure: couponInfoType.Item?.Departure.AirportCode
                                                    .Value,
                                                destination: couponInfoType.Item?.Arrival.AirportCode
                                                    .Value,
                                                marketingCarrier:
                                                couponInfoType.Item?.MarketingCarrier.AirlineID
                                                    .Value,
                                                flightNo: couponInfoType.Item?.MarketingCarrier
                                                    .FlightNumber.Value,
                                                ts: couponInfoType.Item is null
                                                    ? DateTime.MinValue
                                                    : (couponInfoType.Item.DepartureDateTime.ShortDateSpecified
                                                        ? couponInfoType.Item.DepartureDateTime.ShortDate
                                                        : couponInfoType.Item.DepartureDateTime.DateTime)
                                                    + TimeSpan.Parse(couponInfoType.Item.DepartureDateTime.Time),
                                                status: couponInfoType.Status,
                                                tattoo: addMeal?.Tattoo,
                                                statusInfo: addMeal?.Status,
                                                ssrComment: addMeal?.TextString,
                                                rfiCommentText: serviceDefinition?.Description,
                                                serviceIndicator: Array.Empty<GdsOptionalServiceIndicatorEnum>(),
                                                emdStatus: null));
                                        }
                                    }
                                }

                                // Only a single price detail labelled Base Fare is accepted; two
                                // such details make SingleOrDefault throw, and none leaves the
                                // base price null.
                                var emdBasePriceAmount = tdi.Price?.Details?.Detail
                                    ?.SingleOrDefault(d => d.Application == "Base Fare")?.Amount;
                                // All booklets must point to the same connected document number,
                                // where a null counts as one value; the first value, cut to 13
                                // characters, becomes the EMD's TicketNumber.
                                var inConnectionDocNbr = bookletsArray.Select(b => b.InConnectionDocNbr).Distinct()
                                    .ToArray();
                                if (inConnectionDocNbr.Length > 1)
                                    throw new ApplicationException(
                                        $"EMD {rsTicketNumberTrimed} has more than one different InConnectionDocNbr");

                                // The EMD is built with the booking's creation PCC for both PCC
                                // fields and the passenger's names, and its totals and taxes come
                                // straight from the document price.
                                var newEmd = new GdsEmd(rsTicketNumberTrimed, _session.GDSType, emdType,
                                    emdSegRefs.ToArray(), _book.Id, rficCode, rficSubcode)
                                {
                                    TotalPrice =
                                        _moneyValueExNdc.FromICurrencyAmountOptType(tdi.Price?.Total),
                                    BasePrice = emdBasePriceAmount != null
                                        ? _moneyValueExNdc.FromICurrencyAmountOptType(emdBasePriceAmount)
                                        : null,
                                    Taxes = _moneyValueExNdc.FromICurrencyAmountOptType(tdi.Price?.Taxes
                                        ?.Total),
                                    TicketNumber = inConnectionDocNbr.FirstOrDefault().Left(13),
                                    Pnr = _book.PNR,
                                    Created = issueDateTime,
                                    OpenPcc = _book.CreationPcc,
                                    Pcc = _book.CreationPcc,
                                    Coupons = gdsOptionalServiceCoupons.ToArray(),
                                    PaxFirstname = gdsTicketPassenger.FirstName,
                                    PaxSurname = gdsTicketPassenger.LastName,
                                    PaxMidname = gdsTicketPassenger.MiddleName
                                };

                                // Each EMD is marked synchronized as soon as it is built; it is
                                // only attached to the book by the single SetEmds call after the
                                // loop.
                                await newEmd.SetSyncResultAsync(_context, SyncStateEnum.Synchronized, ct: _ct);
                                gdsEmds.Add(newEmd);
                            }
                            else
                            {
                                GdsTicket ticket = null;
                                var gdsTicketCoupons = new List<GdsTicketCoupon>();

                                if (ticket is null)
                                {
                                    // A fresh ticket serves as the fallback when nothing is stored
                                    // under this number, so later assignments work the same way on
                                    // new and loaded tickets.
                                    ticket = new GdsTicket(rsTicketNumberTrimed);
                                    await using (var dataContext = new DataContext(_context))
                                    {
                                        // Caching is disabled and the transactional ticket hint
                                        // set on this context only, which is disposed right after
                                        // the read.
                                        dataContext.CacheUse = CacheUseHint.Disable;
                                        dataContext.BackendHints = BackendHintEnum.TransactionalTicket;
                                        // The stored ticket is read past the cache so that it
                                        // reflects the current persisted state before it is
                                        // overwritten; a ticket not stored yet stays new.
                                        ticket = await ObjectFabric.GetObjectAsync<GdsTicket>(
                                            rsTicketNumberTrimed, dataContext, ct: _ct) ?? ticket;
                                        // A stored ticket owned by another GDS is either taken
                                        // over or rejected, depending on the cooperation setting.
                                        if (ticket.Gds is not null and not GdsEnum.Telvonia)
                                        {
                                            if (NDC1FSettings.NDC1FCooperateAndShareTicketsWithFlx)
                                            {
                                                // Taking over clears the GDS, passenger and segment
                                                // links and applies an empty fixed pricing record,
                                                // so the values set below replace the other system's
                                                // data.
                                                ticket.Gds = null;
                                                ticket.PaxTatoo = null;
                                                ticket.SegTatoos = [];
                                                ticket.ApplyCreationPq(new GdsFixedPQ(false));
                                            }
                                            else
                                                throw new FatalFunctionCallException(
                                                    System.Reflection.MethodBase.GetCurrentMethod()?.Name ??
                                                    nameof(TelvoniaNdcSession),
                                                    $"GDSType of {nameof(GdsTicket)} doesn't match GdsType of the session");
                                        }
                                    }
                                }

                                // Picks the first stored pricing record for a ticket; the stored
                                // records of an order are fare pricings, so an EMD takes none.
                                var gdsPQ = isEmd ? null : _book.GetPQs(_context).FirstOrDefault();

                                // Fields assigned from here on overwrite the stored values; fields
                                // not assigned, such as taxes without a breakdown or payment
                                // fields without a payment, keep what was stored.
                                ticket.TicketNo = rsTicketNumberTrimed;
                                ticket.Gds = _book.GdsType;
                                // Booklets with different ticketing locations make SingleOrDefault
                                // throw; with one distinct location it becomes the point of issue.
                                var pointOfIssue = bookletsArray
                                    .Select(b => b.TicketingLocation).Distinct()
                                    .SingleOrDefault();

                                ticket.IssuedDate = issueDateTime;
                                ticket.IATA = amadeusPcc;
                                ticket.IssuerCode = _book.BookAuthor;
                                ticket.PointOfIssue = pointOfIssue;
                                ticket.PCC = _book.CreationPcc;

                                if (gdsPayment != null)
                                {
                                    ticket.CreditCardCode = gdsPayment.Value.CreditCardCode;
                                    ticket.CreditCardNumber = gdsPayment.Value.CreditCardNumber;
                                    ticket.CreditCardExpireDate = gdsPayment.Value.CreditCardExpireDate;
                                    ticket.FOP = gdsPayment.Value.Fop;
                                }

                                ticket.Conjunction = conjuctionNumber;
                                ticket.PNR = _book.PNR;

                                ticket.PaxTatoo = gdsTicketPassenger.PaxIndex;
                                ticket.PaxFirstname = gdsTicketPassenger.FirstName;
                                ticket.PaxSurname = gdsTicketPassenger.LastName;
                                ticket.PaxType = gdsTicketPassenger.PaxType;

                                ticket.Total =
                                    _moneyValueExNdc.FromICurrencyAmountOptType(tdi.Price?.Total);

                                var basePriceAmount = tdi.Price?.Details?.Detail?
                                    .SingleOrDefault(d => d.Application == "Base Fare")?.Amount;

                                MoneyValue basePrice = basePriceAmount != null
                                    ? _moneyValueExNdc.FromICurrencyAmountOptType(basePriceAmount)
                                    : null;
                                // When the pricing record has an equivalent fare, the document's
                                // base fare is stored as the equivalent fare; without a pricing
                                // record or equivalent fare it is the base fare.
                                if (gdsPQ?.EquivFare == null)
                                {
                                    ticket.BaseFare = basePrice;
                                }
                                else
                                {
                                    ticket.EquivFare = basePrice;
                                }

                                ticket.TaxTotal = _moneyValueExNdc.FromICurrencyAmountOptType(
                                    tdi.Price?.Taxes?.Total);
                                // Enumerating the lazy tax projection here builds the tax list; a
                                // missing breakdown leaves the stored taxes untouched.
                                if (gdsTaxes != null) ticket.Taxes = gdsTaxes.ToList();

                                // The carrier code is the order owner's code from the response,
                                // and InflictedCarrier is always set true for these tickets.
                                ticket.InflictedCarrier = true;
                                ticket.CarrierCode = _rsOrderOwnerTwoLetters;
                                var segments = new List<FlightSegmentDescriptor>();

                                // Coupons of all booklets are numbered with one running counter,
                                // so a conjunction ticket with four coupons in its first booklet
                                // starts its second booklet at coupon 5.
                                for (var n = 0; n < bookletsArray.Length; ++n)
                                {
                                    var ticketDoc = bookletsArray[n];
                                    Log.ForContext<TelvoniaNdcSession>().Debug("Processing {Count} ticket coupon(s)",
                                        ticketDoc.CouponInfo?.Count());
                                    foreach (var tkdc in ticketDoc.CouponInfo)
                                    {
                                        var c = tkdc.Item as CurrentAirlineInfo9;

                                        // When departure time is present the full date plus parsed
                                        // time is used here; the block further down may replace
                                        // this value.
                                        var ticketCoupon = new GdsTicketCoupon(rsTicketNumberTrimed, (byte)(gdsTicketCoupons.Count() + 1))
                                        {
                                            // A coupon without airline info gets null codes and
                                            // dates here.
                                            DepartureCode = c?.Departure
                                                .AirportCode.Value,
                                            DepartureDateTime = c?.DepartureDateTime.Time == null
                                                                ? c?.DepartureDateTime.DateTime
                                                                : c.DepartureDateTime.DateTime + TimeSpan.Parse(c.DepartureDateTime.Time),
                                            ArrivalCode = c?.Arrival
                                                .AirportCode.Value,
                                            CarrierCode =
                                                c?.MarketingCarrier.AirlineID.Value,
                                            FlightNo =
                                                c?.MarketingCarrier
                                                    .FlightNumber.Value,
                                            CouponStatus =
                                                GdsTicketCouponStatusEnumHelper
                                                    .DecodeNDC1F(tkdc.Status),
                                            FareBasis =
                                                ((FareBasisCodeType9)tkdc.FareBasisCode)
                                                ?.Code,
                                            NotValidBefore =
                                                (tkdc.CouponValid?.Item as
                                                    CouponEffectiveTypeEffectiveDatePeriod9)?.Effective,
                                            NotValidAfter =
                                                (tkdc.CouponValid?.Item as
                                                    CouponEffectiveTypeEffectiveDatePeriod9)?.Expiration,
                                            StatusInfo = c?.Status,
                                            CodedStatus = tkdc.Status
                                        };
                                        var operatingAirlineId = c?.OperatingCarrier?.AirlineID?.Value;
                                        {
                                            // Allowances of the same type are summed and written
                                            // as number plus type, e.g. allowances (1, PC), (1,
                                            // PC) and (20, K) give "2PC, 20K"; a non-numeric
                                            // number makes int.Parse throw.
                                            var baggageDescription = tkdc.AddlBaggageInfo?
                                                .AllowableBag?.Select(a => new
                                                {
                                                    Number = int.Parse(a.Number),
                                                    a.Type
                                                });
                                            var bgTypeSummaries = baggageDescription
                                                ?.GroupBy(g => g.Type)
                                                .Select(x => new
                                                {
                                                    Type = x.Key,
                                                    Number = x.Sum(v => v.Number)
                                                });
                                            var totalBaggage = bgTypeSummaries?.Select(a => a.Number + a.Type);
                                            var baggageDescriptionStr = totalBaggage == null
                                                ? null
                                                : (string.Join(", ", totalBaggage));
                                            // The baggage is tied to the operating carrier when
                                            // known, else to the coupon's marketing carrier; a
                                            // null description is still passed on.
                                            ticketCoupon.SetBaggage(baggageDescriptionStr,
                                                operatingAirlineId
                                                ?? ticketCoupon.CarrierCode, bagDescriptions: null);
                                        }
                                        // The final departure moment is the full date when it is
                                        // flagged, otherwise the short date plus parsed time when
                                        // that is flagged, otherwise the value set in the
                                        // initializer.
                                        if (c is not null)
                                        {
                                            if (c.DepartureDateTime.DateTimeSpecified)
                                                ticketCoupon.DepartureDateTime =
                                                    c.DepartureDateTime.DateTime;
                                            else if (c.DepartureDateTime.ShortDateSpecified)
                                                ticketCoupon.DepartureDateTime =
                                                    c.DepartureDateTime.ShortDate
                                                    + TimeSpan.Parse(c.DepartureDateTime.Time);
                                        }

                                        var operatingCarrierAirlineId = c?.OperatingCarrier?.AirlineID?.Value;
                                        // For coupons whose reason for issuance is C, a baggage
                                        // remark is parsed and, when it yields a value, replaces
                                        // the allowance set above.
                                        if (tkdc.ReasonForIssuance?.RFIC == "C")
                                        {
                                            if (!string.IsNullOrWhiteSpace(tkdc.Remark))
                                            {
                                                // The pattern accepts from the start a run of
                                                // tokens: plain words, piece counts ending in P, PC
                                                // or ST, weights in K, KG, L or LB, and LI or LCM
                                                // values; only the last capture of each group is
                                                // read below.
                                                Regex regex = new Regex(
                                                    @"^ \s* (?: (?: (?:[A-Z]+\s+) | (?<S_NUM>[A-Z]*(?<NUM>\d+)PC?) | (?<S_NUM>[A-Z]*(?<NUM>\d+)ST) | (?<S_WKG>[A-Z]*(?<WKG>\d+)KG?) | (?<S_WLB>[A-Z]*(?<WLB>\d+)LB?) | (?<S_LI>[A-Z]*(?<LI>\d+)LI) | (?<S_LCM>[A-Z]*(?<LCM>\d+)LCM) ) (?:\s*|$) )+",
                                                    RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
                                                var match = regex.Match(tkdc.Remark);
                                                // A remark with no recognisable leading token aborts
                                                // the run with the remark text in the message.
                                                if (!match.Success)
                                                {
                                                    var ee = new ApplicationException(
                                                        $"Can't parse baggage description string {tkdc.Remark}");
                                                    throw ee;
                                                }

                                                // Kilograms win over pounds, and pounds are
                                                // converted and truncated, e.g. 50LB gives 22; a
                                                // piece count multiplies the weight, so 2PC 23KG
                                                // gives 46K, while 2PC alone leaves kg null and
                                                // gives 2PC.
                                                int? kg = null;
                                                int pc = 0;
                                                if (!string.IsNullOrWhiteSpace(match.Groups["WKG"].Value))
                                                {
                                                    kg = int.Parse(match.Groups["WKG"].Value);
                                                }
                                                else if (!string.IsNullOrWhiteSpace(match.Groups["WLB"].Value))
                                                {
                                                    kg = (int) (int.Parse(match.Groups["WLB"].Value) * 0.453592);
                                                }

                                                if (!string.IsNullOrWhiteSpace(match.Groups["NUM"].Value))
                                                {
                                                    if (!int.TryParse(match.Groups["NUM"].Value, out pc))
                                                        throw new ApplicationException(
                                                            $"Can't parse number of baggage places from coupone remark {tkdc.Remark}");
                                                    kg = kg * pc;
                                                }

                                                string baggageDescriptionString =
                                                    kg.HasValue ? kg.ToString() + "K" :
                                                    pc > 0 ? pc.ToString() + "PC" : null;

                                                if (baggageDescriptionString is not null)
                                                    ticketCoupon.SetBaggage(baggageDescriptionString,
                                                        operatingCarrierAirlineId ?? c?
                                                            .MarketingCarrier.AirlineID
                                                            .Value, bagDescriptions: null);
                                            }
                                        }

                                        // A coupon is first matched to a flight segment with its
                                        // own ObtainIsFlightProc predicate; the field-by-field
                                        // search below only runs when that finds nothing.
                                        var gdsFlightSegment =
                                            _gdsFlightSegments.FirstOrDefault(tkdc.ObtainIsFlightProc);
                                        if (gdsFlightSegment == null)
                                        {
                                            var flightInfo3 = tkdc.Item;
                                            var flightInfoX = flightInfo3 as CurrentAirlineInfo9;
                                            if (flightInfoX != null)
                                            {
                                                // The fallback needs an exact match on departure
                                                // date-time, airports, marketing carrier and flight
                                                // number, then narrows ties by operating carrier,
                                                // using an empty code when none is given.
                                                var gdsFlightSegments = _gdsFlightSegments
                                                    .Where(s =>
                                                        s.DepartureDateTime == flightInfoX.DepartureDateTime
                                                            .DateTime
                                                        && s.DepartureCode ==
                                                        flightInfoX.Departure.AirportCode.Value
                                                        && s.ArrivalCode ==
                                                        flightInfoX.Arrival.AirportCode.Value
                                                        && s.MarketingCarrierCode ==
                                                        flightInfoX.MarketingCarrier.AirlineID
                                                            .Value
                                                        && s.FlightNumber ==
                                                        flightInfoX.MarketingCarrier.FlightNumber
                                                            .Value).ToArray();
                                                if (gdsFlightSegments.Length > 1)
                                                    gdsFlightSegments = gdsFlightSegments.Where(s =>
                                                        s.IsOperatedByAnyOfCarrier(new[] { flightInfoX.OperatingCarrier?.AirlineID?.Value ?? string.Empty })).ToArray();
                                                // A third narrowing on full departure and arrival
                                                // moments runs only when departure and arrival times
                                                // are both present.
                                                if (gdsFlightSegments.Length > 1)
                                                    if (flightInfoX.Departure?.Time != null &&
                                                        flightInfoX.Arrival?.Time != null)
                                                        gdsFlightSegments = gdsFlightSegments.Where(s =>
                                                            s.DepartureDateTime ==
                                                            (flightInfoX.DepartureDateTime.DateTime !=
                                                             default
                                                                ? flightInfoX.DepartureDateTime
                                                                    .DateTime
                                                                : flightInfoX.DepartureDateTime
                                                                    .ShortDate +
                                                                TimeSpan.Parse(
                                                                    flightInfoX.DepartureDateTime
                                                                        .Time))
                                                            && s.ArrivalDateTime ==
                                                            (flightInfoX.ArrivalDateTime.DateTime
                                                             != default
                                                                ? flightInfoX.ArrivalDateTime
                                                                    .DateTime
                                                                : flightInfoX.ArrivalDateTime
                                                                    .ShortDate +
                                                                TimeSpan.Parse(flightInfoX.Arrival
                                                                    .Time))).ToArray();
                                                // Only a single remaining candidate is accepted;
                                                // zero or several leave the coupon without a
                                                // segment.
                                                if (gdsFlightSegments.Length == 1)
                                                    gdsFlightSegment = gdsFlightSegments.Single();
                                            }
                                        }

                                        // Coupons without a matched segment get a null booking
                                        // class and add no descriptor, so the summary can list
                                        // fewer segments than there are coupons.
                                        ticketCoupon.BookingClass =
                                            gdsFlightSegment?.ReservationClassCode;
                                        gdsTicketCoupons.Add(ticketCoupon);
                                        if (gdsFlightSegment != null)
                                            segments.Add(new FlightSegmentDescriptor(gdsFlightSegment));
                                    }
                                }

                                // Segment references of all coupons in booklet order are stored on
                                // the ticket and, joined with commas, e.g. "1,2,3", on the
                                // summary.
                                var tktSegrefers = bookletsArray
                                    .SelectMany(b => (b.CouponInfo)
                                        .Select(c => c.CouponReference))
                                    .ToArray();
                                ticket.SegTatoos = tktSegrefers;
                                // The pricing record is applied to the ticket, and its ticket
                                // endorsement, or failing that its fare endorsement, fills the
                                // endorsement only when the ticket has none.
                                if (gdsPQ != null)
                                {
                                    ticket.ApplyCreationPq(gdsPQ);
                                    if (ticket.Endorsment == null)
                                        ticket.Endorsment =
                                            gdsPQ.TicketEndorsement ?? gdsPQ.FareEndorsement;
                                }

                                GdsTicketTiny ticketTiny;
                                // An existing summary with the same number is the base for the new
                                // one and is removed from the book before the new one is added, so
                                // the book holds the rebuilt summary in its place.
                                var tts = await _book.GetTicketsAsync(_context, ct: _ct).ConfigureAwait(false);
                                var tc = tts
                                    .FirstOrDefault(eu =>
                                        eu.TicketNo == rsTicketNumberTrimed);
                                if (tc is not null)
                                {
                                    Serilog.Log.ForContext<TelvoniaNdcSession>()
                                        .Debug("Has record about this ticket: Issued {Issued} by {Issuer}",
                                            tc.Issued, tc.Issuer);
                                    ticketTiny = await GdsTicketTiny.CreateAsync(_context, _book, tc, _ct).ConfigureAwait(false);
                                }
                                else
                                {
                                    // Without a stored summary, a new one is created from the
                                    // ticket number and the document's passenger reference.
                                    ticketTiny = await GdsTicketTiny.CreateAsync(_context, _book,
                                        rsTicketNumberTrimed,
                                        tdi.PassengerReference, _ct).ConfigureAwait(false);
                                }

                                ticketTiny.TicketNo = rsTicketNumberTrimed;
                                ticketTiny.Issued = issueDateTime;
                                ticketTiny.Iata = amadeusPcc;
                                ticketTiny.PCC = _book.CreationPcc;
                                if (gdsPQ?.EquivFare == null) ticket.BaseFare = basePrice;

                                // Only a two-character carrier code is copied to the summary; any
                                // other length is logged and the summary keeps its previous code.
                                if (ticket.CarrierCode?.Length == 2)
                                    ticketTiny.CarrierCode = ticket.CarrierCode;
                                else
                                    Log.Debug(
                                        "NDC Ticket Carrier Code is {CarrierCode}, length != 2, so assigment to tiny ticket skiped",
                                        ticket.CarrierCode);

                                ticketTiny.Conjunction = conjuctionNumber;
                                ticketTiny.FlightSegmentDescriptors = segments.ToArray();
                                ticketTiny.PaxFirstName = gdsTicketPassenger.FirstName;
                                ticketTiny.PaxLastName = gdsTicketPassenger.LastName;
                                ticketTiny.Conjunction = conjuctionNumber;

                                ticketTiny.Total =
                                    _moneyValueExNdc.FromICurrencyAmountOptType(tdi.Price?.Total);
                                ticketTiny.SegRefers = String.Join(",", tktSegrefers);

                                ticketTiny.Issuer = _book.BookAuthor;

                                if (tc is not null)
                                    _book.RemoveTicket(tc);
                                if (ticketTiny is not null)
                                {
                                    await ticketTiny.SetSyncResultAsync(_context, SyncStateEnum.Synchronized, ct: _ct).ConfigureAwait(false);
                                    _book.AddTicket(_context, ticketTiny);
                                }

                                // The coupon list built above replaces the ticket's coupons as a
                                // whole.
                                ticket.Coupons = gdsTicketCoupons;

                                // The ticket is marked synchronized before saving, and a failed
                                // save aborts the run with the ticket's ID in the message.
                                await ticket.SetSyncResultAsync(_context, SyncStateEnum.Synchronized, ct: _ct).ConfigureAwait(false);
                                var res = await ticket.SaveAsync(_context, false, _ct);
                                if (!res)
                                    throw new ApplicationException(
                                        $"Can't save GdsTicket object Id={ticket.Id}");
                                if (ticketTiny != null)
                                {
                                    // The summary is refreshed from the ticket only after the save
                                    // succeeds, so it reflects the ticket as saved.
                                    await ticketTiny.UpdateFromTicketAsync(_context, ticket, _ct);
                                }
                            }
                        }

                        // All EMDs of this response are handed over in one call, and this also
                        // runs when the list is empty.
                        _book.SetEmds(_context, gdsEmds);
                    }
                }
            }
        }
    }
}
