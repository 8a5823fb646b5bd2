/*
 * Reconciles the optional services and EMDs stored on a book with the contents of a Travelport
 * universal record. It loads the book's services and EMDs and flags every one as missed. Three
 * passes then match record data to them, create entries that have no match and clear the flag on
 * the ones found: first the reservations' optional services, then the EMD summary groups in
 * Items6, then the travellers' ASVC special service requests. Services created in one pass join
 * the shared list, so later passes and later items can match them. At the end both lists are
 * written back to the book; services with a blank RFIC code are dropped.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Rfic;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public static partial class UniversalRecordProcessor
    {
        /// <summary>
        /// Works only by changing the book and the objects it returns: fields on services and EMDs,
        /// some EMD saves, and the SetEmds and SetOptionalServices calls. Nothing is returned, and
        /// an exception anywhere is logged rather than thrown, so the caller cannot tell a failed
        /// run from a full one.
        /// </summary>
        private static async Task FillOptionalServices(webservices.travelport.UniversalRecord record, GdsBook book, LogicalContext context, ILogger? logger, CancellationToken ct)
        {
            // Changes made before an exception stay in place, such as EMDs already saved through
            // SaveAsync or lists already passed to SetEmds. The final SetOptionalServices call is
            // then skipped.
            try
            {
                // The copied list is the working set for all three passes: lookups search it, new
                // services are appended to it, and it is what gets written back at the end.
                var serviceStatuses = await book.GetOptionalServicesAsync(context, false, ct).ConfigureAwait(false);
                var serviceStatusesList = serviceStatuses.ToList();
                
                var emds = await book.GetEmdsAsync(context, ct).ConfigureAwait(false);
                var emdList = emds.ToList();
                
                // Each pass sets IsMissed back to false on the services and EMDs it matches.
                // Entries that no pass touches keep the flag when written back.
                foreach (var service in serviceStatusesList)
                {
                    service.IsMissed = true;
                }

                foreach (var service in emdList)
                {
                    service.IsMissed = true;
                }

                // Pass one matches segments by Key, passes two and three by carrier, flight
                // number, origin and destination.
                var allFlightSegments = book.GetAllFlightSegments(context, true);
                // Pass one. A record with null Items is treated as having no reservations.
                foreach (var _ in record.Items ?? Array.Empty<webservices.travelport.AirReservation>())
                {
                    // Skips reservations whose OptionalServices wrapper or its array is null.
                    if (_ is not { OptionalServices.OptionalService: {} optionalServices }) continue;
                    foreach (var item in optionalServices)
                    {
                        var serviceDatas = item?.ServiceData;
                        if (serviceDatas == null) continue;

                        // The traveller ref of the first service data stands for the whole
                        // optional service; refs on the other service data are not read. When it
                        // is null, the filter below matches summaries whose ref is also null.
                        var paxIndex = serviceDatas.FirstOrDefault()?.BookingTravelerRef;
                        // Gathers every EMD summary of this traveller from all Items6 groups. The
                        // result is null when Items6 is null, which later leaves the EMD numbers
                        // empty and the issue date unset.
                        var emdSummaries = record.Items6?
                            .SelectMany(x => x.EMDSummary)
                            .Where(x => x.BookingTravelerRef == paxIndex)
                            .ToArray();

                        // The ticket number comes only from the first matching summary; when it is
                        // blank it is looked up in the book's tickets further down.
                        var emdTicketNo = emdSummaries?.FirstOrDefault()?.AssociatedTicketNumber;

                        // Distinct non-null EMD numbers of the traveller's summaries, for example
                        // "123", "123" and null give just "123". An empty array means no summary
                        // carried a number.
                        var emdNumbers = emdSummaries?
                            .Select(x => x.Number)
                            .Where(x => x != null)
                            .Distinct()
                            .ToArray() ?? Array.Empty<string>();

                        var tattoo = item.Key;
                        // Fallback for a fulfilled service with no EMD summary number: the numbers
                        // are read from the text of the SSRs that its service data point to. Two
                        // service data that refer to one SSR yield a single number after Distinct.
                        if (item.ServiceStatus == "Fulfilled" && emdNumbers.Length == 0)
                        {
                            // SSRs of all travellers are flattened, so a reference resolves
                            // whichever traveller holds the SSR.
                            var allSsrs = record.BookingTraveler.Where(x => x.SSR != null).SelectMany(x => x.SSR).ToArray();
                            emdNumbers = serviceDatas
                                .Where(x => x.SSRRef is {Length: > 0 })
                                .SelectMany(x => x.SSRRef)
                                .Select(x =>
                                {
                                    var ssr = allSsrs.FirstOrDefault(z => z.Key == x.SsrKeyRef);
                                    return ssr?.Text?.GetEmdNumberFromText();
                                })
                                .Where(x => x != null)
                                .Distinct()
                                .ToArray();
                        }

                        // Known EMDs named by this service are marked found and saved right away.
                        // This happens ahead of the linking step further down and ahead of the
                        // final SetEmds.
                        if (emdNumbers.Length > 0)
                        {
                            foreach (var emdNumber in emdNumbers)
                            {
                                var emdObject = emdList.FirstOrDefault(x => x.EmdNumber == emdNumber);
                                if (emdObject != null)
                                {
                                    emdObject.IsMissed = false;
                                    await emdObject.SaveAsync(context, true, ct).ConfigureAwait(false);
                                }
                            }
                        }

                        // Book SSRs referenced by this service, sorted by status: "KD" into the
                        // confirm list, "HI" into the EMD list, anything else into the initial
                        // list. They are merged into the service further down.
                        var confirmSsrs = new List<GdsSsr>();
                        var emdSsrs = new List<GdsSsr>();
                        var initialSsrs = new List<GdsSsr>();

                        // Multi-line descriptions are joined with CRLF. With no description lines
                        // the value stays null.
                        string ssrInfo = null!;
                        if (item.ServiceInfo?.Description?.Length > 0)
                        {
                            ssrInfo = string.Join("\r\n", item.ServiceInfo?.Description);
                        }

                        var coupons = new List<GdsOptionalServiceCoupon>();
                        if (serviceDatas != null)
                        {
                            // Builds one coupon for each service data, in their order.
                            foreach (var serviceData in serviceDatas)
                            {
                                // The segment is found by Key against FlightRef and is null when
                                // no segment has that key.
                                var segment = allFlightSegments.FirstOrDefault(x => x.Key == serviceData.FlightRef);

                                // Only the first SSR ref of each service data is looked up among
                                // the book's special service requests.
                                var confirmSsr = book.SpecialServiceRequests?.FirstOrDefault(x => x.Key == serviceData.SSRRef?[0]?.SsrKeyRef);
                                if (confirmSsr != null)
                                {
                                    if (confirmSsr.Status == "KD") confirmSsrs.Add(confirmSsr);
                                    else if (confirmSsr.Status == "HI") emdSsrs.Add(confirmSsr);
                                    else initialSsrs.Add(confirmSsr);
                                }
                                // Picks the first summary group in which some summary has the
                                // service data's ticket number as its associated ticket. The
                                // coupon is then taken from any summary of that group by
                                // CouponNumRef.
                                var confirmEmdSummary = record.Items6?.FirstOrDefault(x => x.EMDSummary.FirstOrDefault(z => z.AssociatedTicketNumber == serviceData.TicketNumber) != null);
                                var emdCoupon = confirmEmdSummary?.EMDSummary?.SelectMany(y => y.EMDCoupon ?? Array.Empty<webservices.travelport.EMDCoupon>()).FirstOrDefault(z => z.Number == serviceData.CouponNumRef);

                                // An indicator is added only when its flag is both marked as
                                // specified and true.
                                var order = new List<GdsOptionalServiceIndicatorEnum>();
                                EmdStatusEnum? emdStatus = null;
                                if (emdCoupon != null)
                                {
                                    if (emdCoupon.ConsumedAtIssuanceIndSpecified && emdCoupon.ConsumedAtIssuanceInd) order.Add(GdsOptionalServiceIndicatorEnum.ConsumedAtIssuance);
                                    if (emdCoupon.NonRefundableIndSpecified && emdCoupon.NonRefundableInd) order.Add(GdsOptionalServiceIndicatorEnum.NonRefundable);
                                    // A status that does not parse leaves emdStatus null here,
                                    // whereas pass two falls back to Unknown.
                                    if (Enum.TryParse<EmdStatusEnum>(emdCoupon.Status, out var parsedStatus)) emdStatus = parsedStatus;
                                }

                                // Combines the service description with the service data text.
                                // "Bag" and "23K" give "Bag:23K", a blank description gives "23K",
                                // and null data keeps the description, which may itself be null.
                                var description = ssrInfo;
                                if (serviceData.Data != null)
                                {
                                    if (string.IsNullOrWhiteSpace(description)) description = serviceData.Data;
                                    else
                                    {
                                        description += ":" + serviceData.Data;
                                    }
                                }

                                // Every coupon of the service gets the first EMD number. The EMD
                                // coupon number fills both slots that follow it, and both stay
                                // null when no EMD coupon was found.
                                coupons.Add(new GdsOptionalServiceCoupon(
                                    emdNumbers.FirstOrDefault(), 
                                    emdCoupon?.Number, 
                                    emdCoupon?.Number, 
                                    segment, 
                                    emdCoupon?.Status, 
                                    confirmSsr?.Tattoo, 
                                    confirmSsr?.Status, 
                                    confirmSsr?.TextString,
                                    description,
                                    order.ToArray(),
                                    emdStatus
                                    ));
                            }
                        }

                        // A coupon with a blank number gets its 1-based position, so a third
                        // coupon without a number becomes "3".
                        for (var i = 0; i < coupons.Count; i++)
                        {
                            if (string.IsNullOrWhiteSpace(coupons[i].Number)) coupons[i].Number = (i + 1).ToString();
                        }

                        // The ticket number is taken from the EMD summary if present. Otherwise it
                        // comes from the book's tickets, first by traveller ref and then by EMD
                        // number. The tickets are fetched again for each optional service that
                        // needs this.
                        var ticketNumber = emdTicketNo;
                        if (string.IsNullOrWhiteSpace(ticketNumber))
                        {
                            var bookTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
                            var ticket = bookTickets.FirstOrDefault(x => x.PaxIndex == paxIndex) ?? bookTickets.FirstOrDefault(x => emdNumbers.Contains(x.EmdNumber));
                            if (ticket != null) ticketNumber = ticket.TicketNo;
                        }

                        // The service type is derived from the RFIC and subcode through the RFISC
                        // table.
                        var serviceType = Rfic.Rfisc.Default.GetOptionalServiceTypeFromRfic(item.IssuanceReason, item.ServiceSubCode, context);
                        // An exact match on ticket, traveller, RFIC and subcode is preferred.
                        // Otherwise a service with the same ticket and traveller that is still
                        // unconfirmed in this pass is reused, whatever its codes.
                        var exists = (serviceStatusesList.FirstOrDefault(x => x.TicketNumber == ticketNumber && x.PaxIndex == paxIndex && x.RficCode == item.IssuanceReason && x.RficSubcode == item.ServiceSubCode)
                                      ?? serviceStatusesList.FirstOrDefault(x => x.TicketNumber == ticketNumber && x.PaxIndex == paxIndex && x.IsMissed));

                        if (exists != null) exists.IsMissed = false;

                        // Creation can return null. The item is then logged, the debugger is
                        // signalled, and the item is skipped, so its SSRs and EMDs are not linked
                        // either.
                        if (exists == null)
                        {
                            exists = GdsOptionalService.Create(book.Id, item.CreateDate, serviceType, OptionalServiceSourceEnum.FareRequired, item.Quantity, paxIndex!, item.SupplierCode, coupons, item.SSRCode, item.IssuanceReason, item.ServiceSubCode, Rfic.Rfisc.Default.GetRfisc(item.IssuanceReason, item.ServiceSubCode, context)?.CommercialName, item.ServiceStatus);
                            if (exists == null)
                            {
                                logger?.Fatal("Check FillOptionalServices. Cannot create GdsOptionalService for OptionalService.Key={Key}", item.Key);
                                Debugger.Break();
                                continue;
                            }
                    
                            // Prices, creation date and tattoo are set only on a new service.
                            // Adding it to the working list lets later items and passes find it.
                            exists.Created = item.CreateDate;
                            exists.BasePrice = new MoneyValue(item.BasePrice);
                            exists.Taxes = new MoneyValue(item.Taxes);
                            exists.TotalPrice = new MoneyValue(item.TotalPrice);
                            exists.Tattoo = item.Key;
                            serviceStatusesList.Add(exists);
                        }
                        else
                        {
                            // An existing service gets a fresh type, status code and commercial
                            // name. Incoming coupons are matched by number or segment tattoo, and
                            // only the description and a missing segment tattoo are copied over.
                            // Coupons with no match are not added in this pass.
                            exists.IsMissed = false;
                            exists.ServiceType = serviceType;
                            exists.StatusCode = item.ServiceStatus;
                            exists.CommercialName = Rfic.Rfisc.Default.GetRfisc(item.IssuanceReason, item.ServiceSubCode, context)?.CommercialName;
                            foreach (var coupon in coupons)
                            {
                                var existCoupon = exists.Coupons.FirstOrDefault(x => (x.Number != null && x.Number == coupon.Number) || x.SegmentTattoo == coupon.SegmentTattoo);
                                if (existCoupon == null) continue;
                                existCoupon.Description = coupon.Description;
                                existCoupon.SegmentTattoo ??= coupon.SegmentTattoo;
                            }
                        }

                        // The PCC is filled only when missing. The ticket number is always
                        // overwritten, even with null.
                        exists.Pcc ??= item.PseudoCityCode;
                        exists.TicketNumber = ticketNumber;
                        // EMD numbers are written only when the field is empty, so the numbers of
                        // an earlier match are kept. For example "123" and "456" become "123 456".
                        if (string.IsNullOrWhiteSpace(exists.EmdNumbersString))
                        {
                            exists.EmdNumbersString = emdNumbers.Length == 0 ? null : string.Join(" ", emdNumbers);
                        }
                            
                        // The issue date of the first summary when it is specified, otherwise
                        // null. It is assigned every time, so a service whose traveller has no
                        // summaries loses any earlier date.
                        exists.EmdIssued = emdSummaries is { Length: > 0 } ? emdSummaries.FirstOrDefault()?.IssueDateSpecified == true ? emdSummaries.FirstOrDefault()?.IssueDate : (DateTime?)null : null;

                        // Merges by tattoo: an incoming SSR replaces a stored one with the same
                        // tattoo and goes to the end. Stored [A(t1), B(t2)] plus incoming [A'(t1)]
                        // give [B, A']. The confirm and initial lists below merge the same way.
                        if (exists.EmdSsrs == null || exists.EmdSsrs.Length == 0) exists.EmdSsrs = emdSsrs.ToArray();
                        else
                        {
                            var list = new List<GdsSsr>(exists.EmdSsrs);
                            foreach (var ssr in emdSsrs)
                            {
                                var exist = exists.EmdSsrs.FirstOrDefault(x => x.Tattoo == ssr.Tattoo);
                                list.Add(ssr);
                                if (exist != null) list.Remove(exist);
                            }

                            exists.EmdSsrs = list.ToArray();
                        }

                        if (exists.ConfirmSsrs == null || exists.ConfirmSsrs.Length == 0) exists.ConfirmSsrs = confirmSsrs.ToArray();
                        else
                        {
                            var list = new List<GdsSsr>(exists.ConfirmSsrs);
                            foreach (var ssr in confirmSsrs)
                            {
                                var exist = exists.ConfirmSsrs.FirstOrDefault(x => x.Tattoo == ssr.Tattoo);
                                list.Add(ssr);
                                if (exist != null) list.Remove(exist);
                            }

                            exists.ConfirmSsrs = list.ToArray();
                        }

                        if (exists.InitialSsrs == null || exists.InitialSsrs.Length == 0) exists.InitialSsrs = initialSsrs.ToArray();
                        else
                        {
                            var list = new List<GdsSsr>(exists.InitialSsrs);
                            foreach (var ssr in initialSsrs)
                            {
                                var exist = exists.InitialSsrs.FirstOrDefault(x => x.Tattoo == ssr.Tattoo);
                                list.Add(ssr);
                                if (exist != null) list.Remove(exist);
                            }

                            exists.InitialSsrs = list.ToArray();
                        }

                        // Links the service to each of its EMD numbers. An unknown number gets a
                        // new EMD owned by this service, and a known one is marked found and has
                        // the service appended. The book's EMD list is reset after every number.
                        if (emdNumbers.Length > 0)
                        {
                            foreach (var emdNumber in emdNumbers)
                            {
                                var emdObject = emdList.FirstOrDefault(x => x.EmdNumber == emdNumber);
                                if (emdObject == null)
                                {
                                    emdObject = new GdsEmd(emdNumber, exists, null!, null!, null!, null!, null!);
                                    emdList.Add(emdObject);
                                }
                                else
                                {
                                    emdObject.IsMissed = false;
                                    emdObject.AppendOptionalService(context, exists);
                                }

                                book.SetEmds(context, emdList);
                            }
                        }
                    }
                }

                // Pass two. Each Items6 group collects one coupon list across all its summaries.
                // After the inner loop, exists and realEmdNumber hold the values from the group's
                // last summary.
                if (record.Items6 != null)
                {
                    foreach (var emdSummaryInfo in record.Items6)
                    {
                        var coupons = new List<GdsOptionalServiceCoupon>();
                        GdsOptionalService? exists = null;
                        string? realEmdNumber = null;
                        foreach (var emdSummary in emdSummaryInfo.EMDSummary)
                        {
                            var ticketNumber = emdSummary.AssociatedTicketNumber;
                            // The traveller is found by the ticket info that carries this ticket
                            // number. When there is none, the first traveller of the group's
                            // passenger type is used instead.
                            var paxIndex = record.Items.Where(x => x.DocumentInfo?.TicketInfo != null).SelectMany(x => x.DocumentInfo.TicketInfo).FirstOrDefault(x => x.TicketNumber == ticketNumber)?.BookingTravelerRef
                                           ?? record.BookingTraveler?.FirstOrDefault(x => x.PaxType == emdSummaryInfo.PaxType)?.Key;
                            var realEmdNumber1 = emdSummary.Number;
                            var tattoo = emdSummary.Key;
                            
                            // The EMD linked to the service prefers the InConjunctionWith number.
                            // The coupons carry the summary's own number.
                            realEmdNumber = emdSummary.InConjunctionWith ?? realEmdNumber1;
                            
                            // RFIC and subcode are reset for each summary and are taken from the
                            // first coupons that supply them.
                            string? rficCode = null;
                            string? rficSubCode = null;
                            if (emdSummary.EMDCoupon != null)
                            {
                                foreach (var emdCoupon in emdSummary.EMDCoupon)
                                {
                                    if (rficCode == null) rficCode = emdCoupon.RFIC;
                                    if (rficSubCode == null) rficSubCode = emdCoupon.RFISC;
                                    // Leading zeros are trimmed from the coupon's flight number
                                    // before comparing, so "0123" matches a segment numbered
                                    // "123".
                                    var segment = allFlightSegments?.FirstOrDefault(x => x.MarketingCarrierCode == emdCoupon.MarketingCarrier && x.FlightNumber == emdCoupon.FlightNumber?.TrimStart('0') && x.Origin == emdCoupon.Origin && x.Destination == emdCoupon.Destination);
                                    var order = new List<GdsOptionalServiceIndicatorEnum>();
                                    if (emdCoupon.ConsumedAtIssuanceIndSpecified && emdCoupon.ConsumedAtIssuanceInd) order.Add(GdsOptionalServiceIndicatorEnum.ConsumedAtIssuance);
                                    if (emdCoupon.NonRefundableIndSpecified && emdCoupon.NonRefundableInd) order.Add(GdsOptionalServiceIndicatorEnum.NonRefundable);
                                    if (!Enum.TryParse<EmdStatusEnum>(emdCoupon.Status, out var emdStatus)) emdStatus = EmdStatusEnum.Unknown;
                                    // A coupon with no matching segment carries the raw route,
                                    // carrier and flight number instead, with DateTime.MinValue as
                                    // its date.
                                    if (segment != null)
                                    {
                                        // Coupon numbers run 1, 2, 3 across every summary of the
                                        // group, because the list is shared by the whole group.
                                        coupons.Add(
                                            new GdsOptionalServiceCoupon(realEmdNumber1, emdCoupon.Number, (coupons.Count + 1).ToString(), segment, emdCoupon.Status, null, null, null, emdCoupon.SvcDescription, order.ToArray(), emdStatus));
                                    }
                                    else
                                    {
                                        coupons.Add(
                                            new GdsOptionalServiceCoupon(realEmdNumber1, emdCoupon.Number, (coupons.Count + 1).ToString(), null, emdCoupon.Origin, emdCoupon.Destination, emdCoupon.MarketingCarrier, emdCoupon.FlightNumber, DateTime.MinValue, emdCoupon.Status, null, null, null, emdCoupon.SvcDescription, order.ToArray(), emdStatus));
                                    }
                                }
                            }

                            // Looks first for the summary key as tattoo, then for the same ticket,
                            // traveller, RFIC and subcode. This pass does not change IsMissed on a
                            // service it finds.
                            exists = serviceStatusesList.FirstOrDefault(x => x.Tattoo == tattoo)
                                     ?? serviceStatusesList.FirstOrDefault(x => x.TicketNumber == ticketNumber && x.PaxIndex == paxIndex && x.RficCode == rficCode && x.RficSubcode == rficSubCode);
                            var issueDate = emdSummary.IssueDateSpecified ? (DateTime?)emdSummary.IssueDate : null;
                            var serviceType = Rfic.Rfisc.Default.GetOptionalServiceTypeFromRfic(rficCode, rficSubCode, context);
                            if (exists == null)
                            {
                                // A new service dates from the issue date, or from
                                // UnitTestHelpers.UtcNow when there is none. It gets quantity "1",
                                // the plating carrier as supplier, and the coupons gathered so
                                // far.
                                exists = GdsOptionalService.Create(book.Id, issueDate ?? UnitTestHelpers.UtcNow, serviceType, OptionalServiceSourceEnum.FareRequired, "1", paxIndex!, emdSummary.PlatingCarrier, coupons, null, rficCode, rficSubCode, Rfic.Rfisc.Default.GetRfisc(rficCode, rficSubCode, context)?.CommercialName, null);
                                if (exists == null)
                                {
                                    logger?.Fatal("Check FillOptionalServices. Cannot create GdsOptionalService for EMDSummary.Key={Key}", emdSummary.Key);
                                    Debugger.Break();
                                    continue;
                                }

                                exists.Tattoo = emdSummary.Key;
                                
                                serviceStatusesList.Add(exists);
                            }
                            else
                            {
                                exists.ServiceType = serviceType;
                            }

                            // The ticket number and issue date are overwritten for each summary,
                            // so the last summary in the group decides them.
                            exists.TicketNumber = ticketNumber;
                            exists.EmdIssued = issueDate;
                            
                            // Appends the number to any existing ones with a space, unless it is
                            // already listed.
                            if (exists.EmdNumbers is { Length: > 0 })
                            {
                                if (!exists.EmdNumbers.Contains(realEmdNumber)) exists.EmdNumbersString += " " + realEmdNumber;
                            }
                            else exists.EmdNumbersString = realEmdNumber;
                        }
                        
                        // exists stays null when the group has no summaries or when creation
                        // failed for its last summary.
                        if (exists == null)
                        {
                            logger?.Error("Check FillOptionalServices. No GdsOptionalService for emdSummaryInfo.Key={Key}", emdSummaryInfo.Key);
                            Debugger.Break();
                        }
                        else
                        {
                            // When the new coupons are no more than the stored ones, only stored
                            // coupons with a matching segment tattoo are updated. Otherwise
                            // unmatched new coupons are added too and the whole set is sorted by
                            // EMD coupon. For example, 2 stored and 3 new with one new segment
                            // give 3 coupons.
                            if (coupons.Count <= exists.Coupons?.Length)
                            {
                                foreach (var cpn in exists.Coupons!)
                                {
                                    var c = coupons.FirstOrDefault(x => x.SegmentTattoo == cpn.SegmentTattoo);
                                    if (c != null)
                                    {
                                        // Status is copied as is, while the coupon and number are
                                        // copied only when not blank, so stored values are not
                                        // erased.
                                        cpn.Status = c.Status;
                                        if (!string.IsNullOrWhiteSpace(c.EmdCoupon)) cpn.EmdCoupon = c.EmdCoupon;
                                        if (!string.IsNullOrWhiteSpace(c.Number)) cpn.Number = c.Number;
                                    }
                                }
                            }
                            else
                            {
                                var cpns = new List<GdsOptionalServiceCoupon>(exists.Coupons ?? Array.Empty<GdsOptionalServiceCoupon>());
                                foreach (var coupon in coupons)
                                {
                                    var find = cpns.FirstOrDefault(x => x.SegmentTattoo == coupon.SegmentTattoo);
                                    if (find != null)
                                    {
                                        find.Status = coupon.Status;
                                        if (!string.IsNullOrWhiteSpace(coupon.EmdCoupon)) find.EmdCoupon = coupon.EmdCoupon;
                                        if (!string.IsNullOrWhiteSpace(coupon.Number)) find.Number = coupon.Number;
                                    }
                                    else
                                    {
                                        cpns.Add(coupon);
                                    }
                                }
                                
                                exists.Coupons = cpns.OrderBy(x => x.EmdCoupon).ToArray();
                            }

                            // Links the group's EMD number to the service in the same way as pass
                            // one, creating the EMD when the number is unknown.
                            var emd = emdList.FirstOrDefault(x => x.EmdNumber == realEmdNumber);
                            if (emd == null && exists != null)
                            {
                                emd = new GdsEmd(realEmdNumber, exists, null!, null!, null!, null!, null!);
                                emdList.Add(emd);
                            }
                            else
                            {
                                emd.IsMissed = false;
                                emd.AppendOptionalService(context, exists);
                            }
                        }
                    }
                }

                // Pass three uses only tickets that are not voided.
                var tickets = (await book.GetTicketsAsync(context, ct).ConfigureAwait(false)).Where(x => !x.IsVoided).ToArray();
                
                // Pass three: each ASVC SSR of each traveller is attached to a service, and the
                // service is created if needed.
                foreach (var traveler in record.BookingTraveler)
                {
                    if (traveler.SSR == null) continue;
                    foreach (var ssr in traveler.SSR)
                    {
                        if (ssr.Type != "ASVC") continue;
                        if (ssr.FreeText == null)
                        {
                            logger?.Debug("ASVC without text. Traveler:{TravelerKey} SSR:{SsrKey}", traveler.Key, ssr.Key);
                            continue;
                        }
                        
                        // Reads the named groups of SsrRegex. The optional emdtype, emdno and
                        // coupon groups become null when they did not match.
                        var match = SsrRegex.Match(ssr.FreeText);
                        if (!match.Success)
                        {
                            logger?.Warning("Cannot parse ASVC text {Text}", ssr.FreeText);
                            if (Debugger.IsAttached) Debugger.Break();
                            continue;
                        }
                        
                        var code = match.Groups["code"].Value;
                        var subCode = match.Groups["subcode"].Value;
                        var text = match.Groups["text"].Value;
                        var ssrCode = match.Groups["ssrcode"].Value;
                        var ssrEmdType = match.Groups["emdtype"].Success ? match.Groups["emdtype"].Value : null!;
                        var emdNo = match.Groups["emdno"].Success ? match.Groups["emdno"].Value : null!;
                        var flightSegment = allFlightSegments.FirstOrDefault(y => y.MarketingCarrierCode == ssr.Carrier && 
                                                                                  y.FlightNumber == ssr.FlightNumber &&
                                                                                  y.Origin == ssr.DepartureStation &&
                                                                                  y.Destination == ssr.ArrivalStation);

                        // Coupon SSRs are the same traveller's SSRs with status "HX" or "KD" whose
                        // text contains this service text, ignoring case. The current SSR is
                        // included when it has one of those statuses, and an empty text matches
                        // every one of them.
                        var courponInfos = traveler.SSR.Where(x => x.FreeText != null && (x.Status == "HX" || x.Status == "KD") && x.FreeText.IndexOf(text, StringComparison.OrdinalIgnoreCase) > -1).ToArray();
                        // Each coupon carries the OnlyOne indicator and Unknown status. With a
                        // single coupon SSR, the segment lookup result is passed as is. With
                        // several, the raw route, carrier and flight are passed only when no
                        // segment matches. OfType drops any null that Create returns.
                        var coupons = Enumerable.OfType<GdsOptionalServiceCoupon>(courponInfos.Select(x =>
                        {
                            var ssrMatch = SsrRegex.Match(x.FreeText);
                            var ssrEmdNo = ssrMatch.Groups["emdno"].Success ? ssrMatch.Groups["emdno"].Value : null!;
                            var ssrCouponNo = ssrMatch.Groups["coupon"].Success ? ssrMatch.Groups["coupon"].Value : null!;
                            var ssrFs = allFlightSegments.FirstOrDefault(y => y.MarketingCarrierCode == x.Carrier && 
                                                                            y.FlightNumber == x.FlightNumber &&
                                                                            y.Origin == x.DepartureStation &&
                                                                            y.Destination == x.ArrivalStation);

                            EmdStatusEnum emtStatus = EmdStatusEnum.Unknown;
                            
                            var ord = new List<GdsOptionalServiceIndicatorEnum>();
                            ord.Add(GdsOptionalServiceIndicatorEnum.OnlyOne);
                            var emd = courponInfos.Length == 1 ? GdsOptionalServiceCoupon.Create(ssrEmdNo, ssrCouponNo, ssrCouponNo, allFlightSegments.FirstOrDefault(y => y.MarketingCarrierCode == x.Carrier && 
                                                                                                                                                                   y.FlightNumber == x.FlightNumber &&
                                                                                                                                                                   y.Origin == x.DepartureStation &&
                                                                                                                                                                   y.Destination == x.ArrivalStation), x.Status, null!, null!, null!, null!,
                                text, ord.ToArray(), emtStatus) : 
                                GdsOptionalServiceCoupon.Create(ssrEmdNo, ssrCouponNo, ssrCouponNo, ssrFs!, ssrFs != null ? null : x.DepartureStation!, ssrFs != null ? null : x.ArrivalStation!, ssrFs != null ? null : x.Carrier!, ssrFs != null ? null : x.FlightNumber!, DateTime.MinValue, x.Status!,
                                    null, null, null, null!, ord.ToArray(), emtStatus);

                            // Coupons are sorted by EMD number and coupon number, then renumbered
                            // 1 to n, replacing whatever numbers they had.
                            return emd;
                        })).OrderBy(x => x.EmdNo + " " + x.EmdCoupon).ToArray();

                        for (var i = 0; i < coupons.Length; i++) coupons[i].Number = (i + 1).ToString();
                        
                        // The ticket is looked up by the EMD number first, then by the SSR's
                        // traveller ref.
                        var ticketNumber = tickets.FirstOrDefault(t => t.EmdNumber == emdNo)?.TicketNo;
                        if (ticketNumber == null)
                        {
                            ticketNumber = tickets.FirstOrDefault(t => t.PaxIndex == ssr.TravelerRef)?.TicketNo;
                        }
                        
                        // Matching widens step by step: the same traveller with the same RFIC and
                        // subcode, then any service of that traveller, then the same codes for any
                        // traveller, then an RFIC equal to the SSR code, then the same RFIC alone.
                        // An ASVC can therefore attach to another traveller's service.
                        var existService = serviceStatusesList.FirstOrDefault(x => x.PaxIndex == ssr.TravelerRef && x.RficCode == code && x.RficSubcode == subCode)
                                           ?? serviceStatusesList.FirstOrDefault(x => x.PaxIndex == ssr.TravelerRef)
                                           ?? serviceStatusesList.FirstOrDefault(x => x.RficCode == code && x.RficSubcode == subCode)
                                           ?? serviceStatusesList.FirstOrDefault(x => x.RficCode == ssrCode)
                                           ?? serviceStatusesList.FirstOrDefault(x => x.RficCode == code);

                        // A voided service is not reused when the SSR status is "KD" or "HD", so a
                        // new service is created instead.
                        if (existService is { Status: GdsOptionalServiceStatusEnum.Voided } && (ssr.Status == "KD" || ssr.Status == "HD"))
                            existService = null!;

                        if (existService == null)
                        {
                            var existServiceType = Rfic.Rfisc.Default.GetOptionalServiceTypeFromRfic(code, subCode, context);
                            // A service built from an SSR has an empty quantity, the traveller's
                            // key, the SSR carrier as supplier, and no prices. Status "KD" is
                            // stored as "Confirmed" and any other status as is.
                            existService = GdsOptionalService.Create(book.Id, UnitTestHelpers.UtcNow, existServiceType, 
                                OptionalServiceSourceEnum.FareRequired,
                                "", traveler?.Key!, ssr.Carrier, coupons, ssrCode, code, subCode, null, null);
                            if (existService == null)
                            {
                                logger?.Fatal("Check FillOptionalServices. Cannot create GdsOptionalService for SSR.Key={Key}", ssr.Key);
                                Debugger.Break();
                                continue;
                            }
                            
                            // The commercial name falls back to the ASVC text when the RFISC table
                            // has no entry.
                            existService.CommercialName = Rfic.Rfisc.Default.GetRfisc(existService.RficCode, existService.RficSubcode, context)?.CommercialName ?? text;
                            existService.BasePrice = null!;
                            existService.Taxes = null!;
                            existService.TotalPrice = null!;
                            existService.StatusCode = ssr.Status == "KD" ? "Confirmed" : ssr.Status;
                            existService.EmdNumbersString = emdNo;

                            serviceStatusesList.Add(existService);
                        }

                        // Missing codes are filled from the ASVC, since services with a blank
                        // RficCode are dropped at the end.
                        if (string.IsNullOrEmpty(existService.RficCode)) existService.RficCode = code;
                        if (string.IsNullOrEmpty(existService.RficSubcode)) existService.RficSubcode = subCode;
                        existService.IsMissed = false;
                        // The coupon is searched by flight ref number and flight, then by coupon
                        // number and flight, then by coupon number alone.
                        var cpn = existService.Coupons.FirstOrDefault(x => x.Number == ssr.FlightRefNumber && x.FlightNumber == ssr.FlightNumber) ?? 
                                  existService.Coupons.FirstOrDefault(x => x.Number == ssr.CouponNumber && x.FlightNumber == ssr.FlightNumber) ?? 
                                  existService.Coupons.FirstOrDefault(x => x.Number == ssr.CouponNumber);
                        
                        if (cpn != null)
                        {
                            cpn.SsrStatus = ssr.Status;
                            cpn.SsrText = ssr.FreeText;
                        }

                        // The ticket number changes only when a non-blank one was found, so a
                        // value from an earlier pass is not cleared.
                        if (!string.IsNullOrWhiteSpace(ticketNumber)) existService.TicketNumber = ticketNumber;
                        
                        // The EMD number is appended only if the service does not already list it.
                        // An EMD whose number equals emdNo or any coupon's EMD number is preferred
                        // over the raw emdNo.
                        if (!string.IsNullOrWhiteSpace(emdNo))
                        {
                            var emd = emdList.FirstOrDefault(x => x.EmdNumber == emdNo || coupons.Any(z => z.EmdNo == x.EmdNumber));
                            if (existService.EmdNumbers.All(x => x != (emd?.EmdNumber ?? emdNo)))
                            {
                                existService.EmdNumbers = (existService.EmdNumbers ?? Array.Empty<string>()).Concat(new [] {emd?.EmdNumber ?? emdNo}).ToArray();
                            }
                        }

                        // The supplier is filled from the SSR carrier only when missing.
                        if (string.IsNullOrWhiteSpace(existService.SupplierCode)) existService.SupplierCode = ssr.Carrier;

                        // The book SSR whose Key equals this SSR's tattoo is filed by status. This
                        // pass counts more statuses as confirming than pass one's single "KD".
                        var confirmSsr = book.SpecialServiceRequests?.FirstOrDefault(x => x.Key == ssr.Tattoo);
                        if (confirmSsr != null)
                        {
                            if (ssr.Status == "KD" || ssr.Status == "HD" || ssr.Status == "NO" || ssr.Status == "UC" || ssr.Status == "HX" || ssr.Status == "HK" ||
                                ssr.Status == "KK") existService.AddConfirmSsrs(confirmSsr);
                            else if (ssr.Status == "HI") existService.AddEmdSsrs(confirmSsr);
                            else existService.AddInitialSsrs(confirmSsr);
                        }
                    }
                }
                
                // Final write. Services with a blank RFIC code are left out, and missed services
                // are kept with IsMissed still set.
                book.SetEmds(context, emdList);
                book.SetOptionalServices(context, serviceStatusesList.Where(x => !string.IsNullOrWhiteSpace(x.RficCode)).ToArray());
            }
            catch (Exception e)
            {
                // The exception is logged under the method name and not rethrown.
                logger?.Fatal(e, nameof(FillOptionalServices));
            }
        }
    }
}
