/*
 * Reconciles the optional services and EMDs already stored in the book with a retrieved universal
 * record, in three passes that share two mutable lists. The first pass walks the optional services
 * of each air reservation, the second walks the EMD summary groups, and the third parses the
 * travelers' ASVC SSRs. Every loaded service and EMD starts flagged as missed, and each pass
 * clears the flag on what it matches. Each pass creates whatever it cannot match and adds it to
 * the shared lists, so later passes can find it. At the end the EMDs are written back, and only
 * services with a non-blank RFIC code are written.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.DictSync.Dictionary.RFIC;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Rfic;
using EVDEFEN.Travel.Travelport.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.Ws;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public static partial class UniversalRecordProcessor
    {
        /// <summary>Механизм заполнения данных EMD-S</summary>
        /// <remarks>webservices.travelport.OptionalService.ServiceData.KeyRef связан с webservices.travelport.EMDSummaryDetail.EMD.Number (AssociatedTicketNumber)</remarks>
        private static async Task FillOptionalServices(this UniversalRecordRetrieveReply record, IGdsBook book, IGdsProcessingContext? context = default, CancellationToken ct = default)
        { 
            // Any exception in the three passes is caught and logged below, and none is rethrown.
            // EMD saves made inside the loops have already run by then, but the final write of
            // EMDs and optional services does not happen.
            try
            {
                // Both collections are copied into lists so that new items can be added to them
                // and the same lists can be written back at the end.
                var optionalServices = (await book.GetOptionalServicesAsync(context, ct: ct).ConfigureAwait(false)).ToList();
                var emds = (await book.GetEmdsAsync(context, ct).ConfigureAwait(false)).ToList();
                // Everything starts as missed; only items matched by the record clear the flag,
                // and the rest are written back still flagged.
                optionalServices.ForEach(x=>x.IsMissed = true);
                emds.ForEach(x=>x.IsMissed = true);

                // Segments are matched later by Key against KeyRef values from the service data
                // and EMD coupons.
                var allFlightSegments = book.GetAllFlightSegments(context, skipNull: true);
                // Shared by the first and third passes; each pass assigns it before reading it.
                GdsTicketTiny[] tickets;

                // A null Items array simply yields no reservations.
                foreach (AirReservation ar in record.Items ?? Array.Empty<AirReservation>())
                {
                    // Reservations without optional services contribute nothing to the first pass.
                    if (ar?.OptionalServices?.OptionalService == null) continue;
                    foreach (var optionalService in ar.OptionalServices.OptionalService)
                    {
                        // A service without ServiceData is skipped entirely: it gets no coupons
                        // and no GdsOptionalService, and its EMDs are not touched.
                        if (optionalService?.ServiceData == null) continue;
                        // The traveler reference is taken from the first ServiceData entry only.
                        var paxIndex = optionalService.ServiceData.FirstOrDefault()?.BookingTravelerRef;
                        // Collects, across every Items6 entry, the EMD summaries whose KeyRef
                        // equals this service's Key; the result is null when Items6 is null.
                        var emdSummaries = record.Items6?.SelectMany(x => x.EMDSummary).Where(x =>
                            x.KeyRef == optionalService.Key).ToArray();
                        // The ticket number comes from the first matching summary; when it is
                        // blank it is looked up among the book's tickets further down.
                        var associatedTicketNumber = emdSummaries?.FirstOrDefault()?.AssociatedTicketNumber;
                        // Distinct non-null EMD numbers, or an empty array when no summary
                        // matched, so later code can read Length without a null check.
                        var emdNumbers = emdSummaries?.Select(x => x.Number).Where(x=>x is not null).Distinct().ToArray() ?? Array.Empty<string>();
                        // The service Key is used to match stored services by ApolloRef and
                        // tickets by EmdRefs.
                        var tattoo = optionalService.Key;

                        // A fulfilled service with no EMD summary takes its number list from the
                        // SSR keys its data references, keeping only keys that exist on some
                        // traveler.
                        if (optionalService.ServiceStatus == "Fulfilled" && emdNumbers.Length == 0)
                        {
                            var allSsrs = record.BookingTraveler.Where(x => x.SSR != null).SelectMany(x => x.SSR).ToArray();
                            emdNumbers = optionalService.ServiceData.Where(x=>x.SSRRef is not null && x.SSRRef.Length>0).SelectMany(x=>x.SSRRef)
                                .Select(r => allSsrs.FirstOrDefault(s => s.Key == r.Key)?.Key).OfType<string>().Distinct().ToArray();
                        }

                        // Only EMDs that are already loaded are re-marked and saved here; missing
                        // ones are created after the service is resolved, further down.
                        if (emdNumbers.Length > 0)
                        {
                            foreach (var emdNumber in emdNumbers)
                            {
                                var emd = emds.FirstOrDefault(x => x.EmdNumber == emdNumber);
                                if (emd != null)
                                {
                                    emd.IsMissed = false;
                                    await emd.SaveAsync(context, true, ct).ConfigureAwait(false);
                                }
                            }
                        }

                        // The book's SSRs referenced by the service data are sorted into three
                        // buckets by status: KD goes to confirm, HI goes to EMD, anything else
                        // goes to initial.
                        var confirmSsrs = new List<GdsSsr>();
                        var emdSsrs = new List<GdsSsr>();
                        var initialSsrs = new List<GdsSsr>();
                        
                        string? serviceInfo = null;
                        // Description lines are joined with CRLF; with no description serviceInfo
                        // stays null.
                        if (optionalService.ServiceInfo?.Description?.Length > 0)
                        {
                            serviceInfo = string.Join("\r\n", optionalService.ServiceInfo.Description);
                        }

                        // One coupon is built for each ServiceData entry, in the same order.
                        var coupons = new List<GdsOptionalServiceCoupon>();
                        foreach (var x in optionalService.ServiceData)
                        {
                            var segment = allFlightSegments.FirstOrDefault(s => s.Key == x.KeyRef);
                            // Takes the first book SSR whose Key appears among this entry's
                            // SSRRefs; a null SSRRefs yields no SSR.
                            var ssr = book.SpecialServiceRequests?.FirstOrDefault(s => x.SSRRef?.Any(r => r.Key == s.Key) == true);
                            if (ssr != null)
                            {
                                if (ssr.Status == "KD") confirmSsrs.Add(ssr);
                                else if (ssr.Status == "HI") emdSsrs.Add(ssr);
                                else initialSsrs.Add(ssr);
                            }

                            // Looks up the Items6 group by the same KeyRef that was used to find
                            // the segment.
                            var emdSummaryInfo = record.Items6?.FirstOrDefault(y => y.Key == x.KeyRef);

                            // Takes the first EMD coupon in that group whose Key is referenced by
                            // this entry's SSRRefs.
                            var emdSummary = emdSummaryInfo?.EMDSummary?.SelectMany(y => y.EMDCoupon ?? Array.Empty<EMDCoupon>()).FirstOrDefault(y => x.SSRRef?.Any(r => r.Key == y.Key) == true);
                            var consumedAtIssuanceInd = new List<GdsOptionalServiceIndicatorEnum>();

                            // Stays null unless the summary status parses as an enum name
                            // (case-sensitive); the second pass uses unknown instead.
                            EmdStatusEnum? EmdStatus = default;
                            if (emdSummary != null)
                            {
                                if (emdSummary.ConsumedAtIssuanceIndSpecified && emdSummary.ConsumedAtIssuanceInd) consumedAtIssuanceInd.Add(GdsOptionalServiceIndicatorEnum.EmdConsumedAtIssuance);
                                if (emdSummary.NonRefundableIndSpecified && emdSummary.NonRefundableInd) consumedAtIssuanceInd.Add(GdsOptionalServiceIndicatorEnum.EmdNonRefundable);
                                if (Enum.TryParse<EmdStatusEnum>(emdSummary.Status, out var emdStatusEnum)) EmdStatus = emdStatusEnum;                                    
                            }

                            // Combines the service text with the entry data. Example: info "A" and
                            // data "B" give "A:B"; blank info gives "B"; null data leaves "A".
                            var description = serviceInfo;
                            if (x.Data != null)
                            {
                                if (string.IsNullOrWhiteSpace(description)) description = x.Data;
                                else description = $"{description}:{x.Data}";
                            }
                            
                            // Every coupon gets the service's first EMD number, and the matched
                            // EMD coupon's Number fills two constructor positions. With no match
                            // those stay null, and such coupons are numbered by the loop below.
                            coupons.Add(new GdsOptionalServiceCoupon(emdNumbers?.FirstOrDefault(), emdSummary?.Number, emdSummary?.Number, segment, emdSummary?.Status,
                                ssr?.Tattoo, ssr?.Status, ssr?.TextString, description, consumedAtIssuanceInd.ToArray(), EmdStatus));                            
                        }

                        // Blank coupon numbers become 1-based positions. Example: three coupons
                        // with numbers blank, "7", blank end up as "1", "7", "3".
                        for (var i = 0; i < coupons.Count; i++)
                        {
                            if (string.IsNullOrWhiteSpace(coupons[i].Number))
                            {
                                coupons[i].Number = (i + 1).ToString();
                            }
                        }

                        // Falls back to the book's tickets, including null entries because
                        // skipNull is false. It takes the first ticket whose EmdRefs hold the
                        // first EMD number, then the first whose EmdRefs hold the service Key.
                        if (string.IsNullOrWhiteSpace(associatedTicketNumber))
                        {
                            
                            tickets = await book.GetTicketsAsync(context, ct, skipNull:false).ConfigureAwait(false);
                            var ticket = tickets.FirstOrDefault(t => t.EmdRefs?.Contains(emdNumbers?.FirstOrDefault()) == true)
                                         ?? tickets.FirstOrDefault(t => t.EmdRefs?.Contains(tattoo) == true);
                            if (ticket != null) associatedTicketNumber = ticket.TicketNo;
                        }

                        // With no RFISC entry the type defaults to EmdAssociatedFree.
                        var rfisc = await RfiscHelper.Default.GetRfiscAsync(context, optionalService.IssuanceReason, optionalService.ServiceSubCode, optionalService.SupplierCode, ct);
                        var optionalServiceTypeEnum = rfisc is null ? OptionalServiceTypeEnum.EmdAssociatedFree : await rfisc.GetOptionalServiceTypeAsync(context, ct);
                        // Any seat attributes in the data override the RFISC-derived type.
                        if (optionalService.ServiceData != null && optionalService.ServiceData.Any(d => d.SeatAttributes != null))
                            optionalServiceTypeEnum = OptionalServiceTypeEnum.PreReservedSeatAssignment;

                        // A stored service is matched by ApolloRef against the service Key first,
                        // then by its EMD numbers containing the first EMD number.
                        var existService = optionalServices.FirstOrDefault(x=>x.ApolloRef == tattoo) ?? optionalServices.FirstOrDefault(x => x.EmdNumbers?.Contains(emdNumbers?.FirstOrDefault()) == true);
                        if (existService != null) existService.IsMissed = false;
                        
                        if (existService == null)
                        {
                            // The RFISC is looked up a second time with the same arguments, only
                            // to supply the commercial name.
                            existService = GdsOptionalService.Create(book.Id, optionalService.CreateDate, optionalServiceTypeEnum, OptionalServiceSourceEnum.Apollo, optionalService.Quantity, paxIndex, optionalService.SupplierCode,
                                coupons, optionalService.SSRCode, optionalService.IssuanceReason, optionalService.ServiceSubCode, (await RfiscHelper.Default.GetRfiscAsync(context, optionalService.IssuanceReason, optionalService.ServiceSubCode, optionalService.SupplierCode, ct))?.CommercialName, optionalService.ServiceStatus);
                            
                            // When creation fails the service is logged and skipped, so none of
                            // the SSR and EMD merging below runs for it.
                            if (existService == null)
                            {
                                logger?.Fatal("Check FillOptionalServices. Cannot create GdsOptionalService for OptionalService.Key={Key}", optionalService.Key);
                                System.Diagnostics.Debugger.Break();
                                continue;
                            }
                            
                            existService.Created = optionalService.CreateDate;
                            // Prices are wrapped as given, and the Key becomes the tattoo; the new
                            // service is added to the shared list so later passes can match it.
                            existService.BasePrice = new MoneyValue(optionalService.BasePrice);
                            existService.Taxes = new MoneyValue(optionalService.Taxes);
                            existService.TotalPrice = new MoneyValue(optionalService.TotalPrice);
                            existService.Tattoo = optionalService.Key;
                            optionalServices.Add(existService);
                        }
                        else
                        {
                            // An existing service gets its type, status code and commercial name
                            // refreshed from the reply.
                            existService.IsMissed = false;
                            existService.ServiceType = optionalServiceTypeEnum;
                            existService.StatusCode = optionalService.ServiceStatus;
                            existService.CommercialName = (await RfiscHelper.Default.GetRfiscAsync(context, optionalService.IssuanceReason, optionalService.ServiceSubCode, optionalService.SupplierCode, ct))?.CommercialName;
                            foreach (var coupon in coupons)
                            {
                                // Stored coupons are matched by Number and EmdNumber. Only the
                                // description is replaced and an empty segment tattoo filled in;
                                // reply coupons with no stored match are not added.
                                var existCoupon = existService.Coupons.FirstOrDefault(x => x.Number == coupon.Number && x.EmdNumber == coupon.EmdNumber);
                                if (existCoupon == null) continue;
                                
                                existCoupon.Description = coupon.Description;
                                if (existCoupon.SegmentTattoo == null) existCoupon.SegmentTattoo = coupon.SegmentTattoo;
                            }
                        }

                        // IsPrivate is null when the reply does not specify it.
                        existService.IsPrivate = optionalService.PrivateSpecified ? optionalService.Private : null;
                        existService.SequenceNumber = optionalService.SequenceNumber;
                        // PCC is only filled when unset, but the ticket number on the next line is
                        // always overwritten, even with null.
                        existService.Pcc ??= optionalService.PseudoCityCode;
                        existService.TicketNumber = associatedTicketNumber;
                        // The EMD string is only filled while blank. Example: numbers ["A","B"]
                        // give "A B", and an empty list gives null.
                        if (String.IsNullOrWhiteSpace(existService.EmdNumbersString))
                        {
                            existService.EmdNumbersString =  emdNumbers.Length == 0 ? null : string.Join(" ", emdNumbers);
                        }

                        // Taken from the first matching summary, and only when its IssueDate is
                        // specified; otherwise it is null.
                        existService.EmdIssued = emdSummaries != null && emdSummaries.Any() ? emdSummaries?.FirstOrDefault()?.IssueDateSpecified == true ? emdSummaries?.FirstOrDefault()?.IssueDate : null : null;

                        // EMD-S
                        if (existService.EmdSsrs == null || existService.EmdSsrs.Length == 0)
                        {
                            // With nothing stored, the EMD-status SSRs from this reply are taken
                            // as they are.
                            existService.EmdSsrs = emdSsrs.ToArray();
                        }
                        else
                        {
                            // Merges by Key: each reply SSR is appended and a stored SSR with the
                            // same Key is removed. Example: stored [k1, k2] and reply [k2'] give
                            // [k1, k2'].
                            var lst = new List<GdsSsr>(existService.EmdSsrs);
                            foreach (var ssr in emdSsrs)
                            {
                                var ssr1 = existService.EmdSsrs.FirstOrDefault(x => x.Key == ssr.Key);
                                lst.Add(ssr);
                                if (ssr1 != null) lst.Remove(ssr1);
                            }
                            existService.EmdSsrs = lst.ToArray();
                        }
                        
                        // Confrimed services
                        if (existService.ConfirmSsrs == null || existService.ConfirmSsrs.Length == 0)
                        {
                            // Same rule as the EMD SSRs: taken as they are when nothing is stored.
                            existService.ConfirmSsrs = confirmSsrs.ToArray();
                        }
                        else
                        {
                            // Same key-replacing merge as for the EMD SSRs.
                            var lst = new List<GdsSsr>(existService.ConfirmSsrs);
                            foreach (var ssr in confirmSsrs)
                            {
                                var ssr1 = existService.ConfirmSsrs.FirstOrDefault(x => x.Key == ssr.Key);
                                lst.Add(ssr);
                                if (ssr1 != null) lst.Remove(ssr1);
                            }
                            existService.ConfirmSsrs = lst.ToArray();
                        }

                        // Initial services
                        if (existService.InitialSsrs == null || existService.InitialSsrs.Length == 0)
                        {
                            // Same rule as the EMD SSRs: taken as they are when nothing is stored.
                            existService.InitialSsrs = initialSsrs.ToArray();
                        }
                        else
                        {
                            // Same key-replacing merge as for the EMD SSRs.
                            var lst = new List<GdsSsr>(existService.InitialSsrs);
                            foreach (var ssr in initialSsrs)
                            {
                                var ssr1 = existService.InitialSsrs.FirstOrDefault(x => x.Key == ssr.Key);
                                lst.Add(ssr);
                                if (ssr1 != null) lst.Remove(ssr1);
                            }
                            existService.InitialSsrs = lst.ToArray();
                        }

                        if (emdNumbers is { Length: > 0 })
                        {
                            foreach (var emdNumber in emdNumbers)
                            {
                                var emd = emds.FirstOrDefault(x => x.EmdNumber == emdNumber);
                                if (emd == null)
                                {
                                    // Unknown EMD numbers get a new GdsEmd tied to this service,
                                    // added to the shared list.
                                    emd = new GdsEmd(emdNumber, existService, null, null, null, null, null);
                                    emds.Add(emd);
                                }
                                else
                                {
                                    // A known EMD is re-marked as present and linked to this
                                    // service.
                                    emd.IsMissed = false;
                                    emd.AppendOptionalService(context, existService);
                                }
                                
                                // The whole EMD list is written after each number, not once per
                                // service.
                                await book.SetEmdsAsync(context, emds, ct).ConfigureAwait(false);
                            }
                        }
                    }
                }

                // The second pass builds or updates services from EMD summary groups, including
                // groups that no reservation service referenced.
                if (record.Items6 is { Length: > 0 })
                {
                    foreach (var emdSummaryInfo in record.Items6)
                    {
                        // These three values carry across every summary in the group, so after the
                        // inner loop they hold the last summary's results.
                        var coupons = new List<GdsOptionalServiceCoupon>();
                        GdsOptionalService? existService = null;
                        string? realEmdNumber = null;
                        
                        foreach (var emdSummary in emdSummaryInfo.EMDSummary)
                        {
                            var ticketNumber = emdSummary.AssociatedTicketNumber;
                            // The traveler comes from ticket info whose document number equals the
                            // associated ticket. Failing that, it is the group's traveler ref, but
                            // only if a traveler with that Key exists.
                            var paxRef = record.Items
                                             .Where(x => x.DocumentInfo?.TicketInfo is not null)
                                             .SelectMany(x => x.DocumentInfo.TicketInfo)
                                             .FirstOrDefault(x => x?.DocumentNumber == ticketNumber)?.BookingTravelerRef 
                                         ?? record.BookingTraveler?.FirstOrDefault(x => x.Key == emdSummaryInfo?.BookingTravelerRef)?.Key;
                            
                            var number = emdSummary.Number;
                            var tattoo = emdSummary.Key;
                            // InConjunctionWith, when present, is used instead of the summary's
                            // own Number for matching and for EMD lookup.
                            realEmdNumber = emdSummary.InConjunctionWith ?? number;                           
                            string? rficCode = null;
                            string? rficSubCode = null;

                            if (emdSummary.EMDCoupon != null)
                            {
                                foreach (var emdCoupon in emdSummary.EMDCoupon)
                                {
                                    // RFIC and RFISC are taken from the first coupon that carries
                                    // them.
                                    if (rficCode == null) rficCode = emdCoupon.RFIC;
                                    if (rficSubCode == null) rficSubCode = emdCoupon.RFISC;
                                    
                                    var segment = allFlightSegments?.FirstOrDefault(x => x.Key == emdCoupon.KeyRef);
                                    var consumedAtIssuanceIndicator = new List<GdsOptionalServiceIndicatorEnum>();
                                    if (emdCoupon.ConsumedAtIssuanceIndSpecified && emdCoupon.ConsumedAtIssuanceInd) consumedAtIssuanceIndicator.Add(GdsOptionalServiceIndicatorEnum.EmdConsumedAtIssuance);
                                    if (emdCoupon.NonRefundableIndSpecified && emdCoupon.NonRefundableInd) consumedAtIssuanceIndicator.Add(GdsOptionalServiceIndicatorEnum.EmdNonRefundable);
                                    // Statuses that do not parse become unknown rather than null.
                                    if (!Enum.TryParse<EmdStatusEnum>(emdCoupon.Status, out var emdStatusEnum)) emdStatusEnum = EmdStatusEnum.unknown;
                                    
                                    // A coupon with a known segment keeps the segment; otherwise
                                    // origin, destination, carrier and flight number are stored
                                    // with DateTime.MinValue. Positions count across the whole
                                    // group, so two summaries of two coupons each are numbered "1"
                                    // to "4".
                                    var coupon = segment != null
                                        ? new GdsOptionalServiceCoupon(number, emdCoupon.Number, (coupons.Count + 1).ToString(), segment, emdCoupon.Status, null, null, null,
                                            emdCoupon.SvcDescription, consumedAtIssuanceIndicator.ToArray(), emdStatusEnum)
                                        : new GdsOptionalServiceCoupon(number, emdCoupon.Number, (coupons.Count + 1).ToString(), null, emdCoupon.Origin, emdCoupon.Destination, emdCoupon.MarketingCarrier,
                                            emdCoupon.FlightNumber, DateTime.MinValue, emdCoupon.Status, null, null, null, emdCoupon.SvcDescription, consumedAtIssuanceIndicator.ToArray(), emdStatusEnum);
                                    
                                    coupons.Add(coupon);
                                }
                            }

                            // A stored service is matched by ApolloRef against the summary Key
                            // first, then by its EMD numbers containing realEmdNumber.
                            existService = optionalServices.FirstOrDefault(x => x.ApolloRef == tattoo) ?? optionalServices.FirstOrDefault(x=>x.EmdNumbers?.Contains(realEmdNumber) == true);
                            var issued = emdSummary.IssueDateSpecified ? (DateTime?)emdSummary.IssueDate : null;

                            // The plating carrier is the supplier for the RFISC lookup; with no
                            // entry the type defaults to EmdAssociatedFree.
                            var optionalServiceTypeEnum1 = await RfiscHelper.Default.GetRfiscAsync(context, rficCode, rficSubCode, emdSummary.PlatingCarrier, ct);
                            OptionalServiceTypeEnum optionalServiceTypeEnum;
                            if (optionalServiceTypeEnum1 is null)
                            {
                                optionalServiceTypeEnum = OptionalServiceTypeEnum.EmdAssociatedFree;
                            }
                            else
                            {
                                optionalServiceTypeEnum = await optionalServiceTypeEnum1.GetOptionalServiceTypeAsync(context, ct);
                            }
                            
                            if (existService == null)
                            {
                                // The created date is the issue date or UnitTestHelpers.UtcNow,
                                // and the quantity is "1".
                                existService = GdsOptionalService.Create(book.Id, issued ?? UnitTestHelpers.UtcNow, optionalServiceTypeEnum, OptionalServiceSourceEnum.Apollo, "1", paxRef, emdSummary.PlatingCarrier, coupons,
                                    null, rficCode, rficSubCode, (await RfiscHelper.Default.GetRfiscAsync(context, rficCode, rficSubCode, emdSummary.PlatingCarrier, ct))?.CommercialName, serviceStatus: null);
                                
                                if (existService == null)
                                {
                                    logger?.Fatal("Check FillOptionalServices. Cannot create GdsOptionalService for EMDSummary.Key={Key}", emdSummary.Key);
                                    System.Diagnostics.Debugger.Break();
                                    // Skips only this summary; the group goes on with the next
                                    // one.
                                    continue;
                                }
                                
                                existService.Tattoo = emdSummary.Key;
                                optionalServices.Add(existService);
                            }
                            else
                            {
                                existService.ServiceType = optionalServiceTypeEnum;
                            }

                            // Ticket number and issue date are overwritten with this summary's
                            // values, even when they are null.
                            existService.TicketNumber = ticketNumber;
                            existService.EmdIssued = issued;
                            // When stored EMD numbers exist, the number is appended after a space
                            // unless already listed; otherwise it replaces the string. Example:
                            // stored "A" and realEmdNumber "B" give "A B".
                            if (existService.EmdNumbers?.Length > 0)
                            {
                                if (!existService.EmdNumbers.Contains(realEmdNumber)) existService.EmdNumbersString += $" {realEmdNumber}";
                            }
                            else existService.EmdNumbersString = realEmdNumber;
                        }

                        // Reached when the group has no summaries or every creation failed.
                        if (existService == null)
                        {
                            logger?.Error("Check FillOptionalServices. No GdsOptionalService for emdSummaryInfo.Key={Key}", emdSummaryInfo.Key);
                            System.Diagnostics.Debugger.Break();
                            continue;
                        }

                        // When the reply has no more coupons than are stored, stored coupons
                        // matching by Number and realEmdNumber get the reply's status, and its
                        // non-blank EmdCoupon and Number.
                        if (coupons.Count <= existService.Coupons?.Length)
                        {
                            foreach (var cpn in existService.Coupons)
                            {
                                var coupon = coupons.FirstOrDefault(x => x.Number == cpn.Number && x.EmdNumber == realEmdNumber);
                                
                                if (coupon != null)
                                {
                                    cpn.Status = coupon.Status;
                                    if (!string.IsNullOrWhiteSpace(coupon.EmdCoupon)) cpn.EmdCoupon = coupon.EmdCoupon;
                                    if (!string.IsNullOrWhiteSpace(coupon.Number)) cpn.Number = coupon.Number;
                                }
                            }
                        }
                        else
                        {
                            // Otherwise matches are updated the same way, unmatched reply coupons
                            // are appended, and the list is re-sorted by EmdCoupon. Example: one
                            // stored coupon and three reply coupons give up to four entries.
                            var lst = new List<GdsOptionalServiceCoupon>(existService.Coupons ?? Array.Empty<GdsOptionalServiceCoupon>());
                            foreach (var coupon in coupons)
                            {
                                var coupon1 = lst.FirstOrDefault(x=>x.Number == coupon.Number && x.EmdNumber == realEmdNumber);
                                if (coupon1 != null)
                                {
                                    coupon1.Status = coupon.Status;
                                    if (!string.IsNullOrWhiteSpace(coupon.EmdCoupon)) coupon1.EmdCoupon = coupon.EmdCoupon;
                                    if (!string.IsNullOrWhiteSpace(coupon.Number)) coupon1.Number = coupon.Number;
                                }
                                else
                                {
                                    lst.Add(coupon);
                                }
                            }

                            existService.Coupons = lst.OrderBy(x=>x.EmdCoupon).ToArray();
                        }

                        
                        // The group's EMD is created if unknown, or re-marked and linked to the
                        // service.
                        var emd = emds.FirstOrDefault(x => x.EmdNumber == realEmdNumber);
                        if (emd == null && existService != null)
                        {
                            emd = new GdsEmd(realEmdNumber, existService, null, null, null, null, null);
                            emds.Add(emd);
                        }
                        else
                        {
                            emd.IsMissed = false;
                            emd.AppendOptionalService(context, existService);
                        }
                    }
                }

                // The third pass reloads the tickets and leaves out voided ones.
                tickets = (await book.GetTicketsAsync(context, ct).ConfigureAwait(false)).Where(x=>!x.IsVoided).ToArray();
                foreach (var traveler in record.BookingTraveler)
                {
                    if (traveler.SSR == null) continue;
                    foreach (var ssr in traveler.SSR)
                    {
                        // Only ASVC SSRs are handled; SSRs without text are logged and skipped.
                        if (ssr.Type != "ASVC") continue;
                        if (ssr.FreeText == null)
                        {
                            logger?.Debug("ASVC without text. Traveler:{TravelerKey} SSR:{SsrKey}", traveler.Key, ssr.Key);
                            continue;
                        }
                        
                        // Unparsable text is logged and skipped. The optional emdtype and emdno
                        // groups become null when absent.
                        var m = SsrRegex.Match(ssr.FreeText);
                        if (!m.Success)
                        {
                            logger?.Warning("Cannot parse ASVC text {Text}", ssr.FreeText);
                            if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                            continue;
                        }
                        
                        var code = m.Groups["code"].Value;
                        var subCode = m.Groups["subcode"].Value;
                        var text = m.Groups["text"].Value;
                        var ssrCode = m.Groups["ssrcode"].Value;
                        var emdType = m.Groups["emdtype"].Success ? m.Groups["emdtype"].Value : null;
                        var emdNo = m.Groups["emdno"].Success ? m.Groups["emdno"].Value : null;

                        // Takes the segment whose Key equals the traveler's Key.
                        var flightSegment = allFlightSegments.FirstOrDefault(x => x.Key == traveler.Key);
                        var ssr1 = traveler.SSR.FirstOrDefault(x => x.Key == ssr.Key);
                        // Coupons are built from all of the traveler's AVNF SSRs, sorted by EMD
                        // number and EMD coupon, then renumbered 1..n, so the SSR keys passed as
                        // numbers are replaced.
                        var coupons = traveler.SSR.Where(x => x.Type == "AVNF").Select(x => new GdsOptionalServiceCoupon(number: x.Key, emdCoupon: x.ApolloLink, emdNumber: emdNo, status: x.Status,
                            segment: flightSegment, svcDescription: x.FreeText))
                            .OfType<GdsOptionalServiceCoupon>().OrderBy(x=>x.EmdNo + " " + x.EmdCoupon).ToArray();
                        for (var i = 0; i < coupons.Length; i++) coupons[i].Number = (i + 1).ToString();
                        // The ticket is found by SSR Key first, then by the parsed SSR code.
                        var ticketNo = tickets.FirstOrDefault(x=>x.EmdRefs?.Contains(ssr.Key) == true)?.TicketNo ?? tickets.FirstOrDefault(x=>x.EmdRefs?.Contains(ssrCode) == true)?.TicketNo;
                        // Tries EMD numbers containing the SSR Key, the SSR code, the SSR's Key
                        // from the traveler list, and the parsed EMD number. Last, it takes a
                        // number starting with traveler Key plus carrier; for example "T1" and
                        // "XX" match "T1XX…".
                        var existService = optionalServices.FirstOrDefault(x=>x.EmdNumbers?.Contains(ssr.Key) == true) ?? optionalServices.FirstOrDefault(x=>x.EmdNumbers?.Contains(ssrCode) == true) ?? optionalServices.FirstOrDefault(x=>x.EmdNumbers?.Contains(ssr1?.Key) == true)
                                               ?? optionalServices.FirstOrDefault(x=>x.EmdNumbers?.Contains(emdNo) == true) ?? optionalServices.FirstOrDefault(x => x.EmdNumbers?.Any(y => y.StartsWith(string.Concat(traveler.Key, ssr.Carrier))) == true);
                        
                        // A refunded service seen again with KD or HD status is not reused, and a
                        // new service is created.
                        if (existService is {Status: GdsOptionalServiceStatusEnum.Refunded} && (ssr.Status == "KD" || ssr.Status == "HD")) existService = null;
                        
                        if (existService == null)
                        {
                            var optionalServiceTypeEnum1 = await RfiscHelper.Default.GetRfiscAsync(context, code, subCode, ssr.Carrier, ct);
                            var optionalServiceTypeEnum = optionalServiceTypeEnum1 is null ? OptionalServiceTypeEnum.EmdAssociatedFree : await optionalServiceTypeEnum1.GetOptionalServiceTypeAsync(context, ct);

                            // The quantity is empty, the commercial name is filled below, and the
                            // creation date is UnitTestHelpers.UtcNow.
                            existService = GdsOptionalService.Create(book.Id, UnitTestHelpers.UtcNow, optionalServiceTypeEnum, OptionalServiceSourceEnum.Apollo, "",
                                traveler.Key, ssr.Carrier, coupons, ssrCode, code, subCode, null, null);
                            if (existService == null)
                            {
                                logger?.Fatal("Check FillOptionalServices. Cannot create GdsOptionalService for SSR.Key={Key}", ssr.Key);
                                System.Diagnostics.Debugger.Break();
                                continue;
                            }

                            // The commercial name falls back to the text parsed from the SSR;
                            // status KD is stored as "Confirmed", and other statuses as they are.
                            existService.CommercialName = (await RfiscHelper.Default.GetRfiscAsync(context, existService.RficCode,  existService.RficSubcode, existService.SupplierCode, ct))?.CommercialName ?? text;
                            existService.BasePrice = null;
                            existService.Taxes = null;
                            existService.TotalPrice = null;
                            existService.StatusCode = ssr.Status == "KD" ? "Confirmed" : ssr.Status;
                            existService.EmdNumbersString = emdNo;
                            optionalServices.Add(existService);
                        }

                        // Empty RFIC codes are filled from the SSR, since the final write keeps
                        // only services with a RFIC code.
                        if (String.IsNullOrEmpty(existService.RficCode)) existService.RficCode = code;
                        if (String.IsNullOrEmpty(existService.RficSubcode)) existService.RficSubcode = subCode;
                        existService.IsMissed = false;
                        // The coupon is found by EmdCoupon equal to the SSR Key, then by the
                        // traveler-list SSR Key, then by SsrTattoo equal to the SSR Key.
                        var coupon1 = existService.Coupons.FirstOrDefault(x => x.EmdCoupon == ssr.Key) ??
                                      existService.Coupons.FirstOrDefault(x => x.EmdCoupon == ssr1?.Key) ??
                                      existService.Coupons.FirstOrDefault(x => x.SsrTattoo == ssr.Key);
                        if (coupon1 != null)
                        {
                            coupon1.SsrStatus = ssr.Status;
                            coupon1.SsrText = ssr.FreeText;
                        }

                        // The ticket number is only replaced when a ticket was found.
                        if (!String.IsNullOrWhiteSpace(ticketNo)) existService.TicketNumber = ticketNo;
                        if (!String.IsNullOrWhiteSpace(emdNo))
                        {
                            var emd = emds.FirstOrDefault(x => x.EmdNumber == emdNo);
                            // Compares against the loaded EMD's number. With no loaded EMD it
                            // compares against null, and the appended value falls back to the
                            // parsed EMD number.
                            if (existService.EmdNumbers.All(x => x != emd?.EmdNumber))
                            {
                                existService.EmdNumbers = (existService.EmdNumbers ?? Array.Empty<string>()).Concat(new[] {emd?.EmdNumber ?? emdNo}).ToArray();
                            }
                        }
                        if (String.IsNullOrWhiteSpace(existService.SupplierCode)) existService.SupplierCode = ssr.Carrier;
                        // Unlike the first pass, KD, HD, NO, UC, HX, HK and KK all count as
                        // confirmed here; HI goes to EMD SSRs and anything else to initial.
                        var ssr2 = book.SpecialServiceRequests?.FirstOrDefault(s => s.Key == ssr.Key);
                        if (ssr2 != null)
                        {
                            if (ssr.Status == "KD" || ssr.Status == "HD" || ssr.Status == "NO" || ssr.Status == "UC" || ssr.Status == "HX" || ssr.Status == "HK" || ssr.Status == "KK")
                                existService.AddConfirmSsrs(ssr2);
                            else if (ssr.Status == "HI") existService.AddEmdSsrs(ssr2);
                            else existService.AddInitialSsrs(ssr2);
                        }
                    }
                }

                await book.SetEmdsAsync(context, emds, ct).ConfigureAwait(false);
                // Services whose RficCode is still blank are left out of the written list.
                await book.SetOptionalServicesAsync(context, optionalServices.Where(x => !string.IsNullOrWhiteSpace(x.RficCode)).ToArray(), ct);
            }
            catch (Exception e)
            {
                // Logged under the method name; callers see normal completion.
                logger?.Fatal(e, nameof(FillOptionalServices));
            }
        }
    }
}
