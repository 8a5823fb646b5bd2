/*
 * Turns one EMD ticket line from an Amadeus PNR reply into a GdsEmd and the optional service it
 * pays for, all held in the ReplyScope's shared collections. ApplyEmdTicket first clears any old
 * ticket with this number from the book. It then builds coupons, from the ticket's segment
 * references or, failing those, from the segments named by its linked SSR elements. The coupons go
 * into an EMD in emds, which is updated or created. Finally it works out a service type and
 * updates or creates the matching entry in allOptionalServices, linking the book's SSRs that
 * confirm it.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.DictSync.Dictionary.RFIC;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Rfic;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class ReplyProcessor
    {
        private sealed partial class ReplyScope
        {
            /// <summary>
            /// Reads the named groups Carrier, Agent and IATA of m, and a tktType of "DV" or "DR"
            /// marks a voided or refunded EMD; any other type is treated as issued. dEl supplies
            /// the tattoo given to a newly created service.
            /// </summary>
            internal async Task ApplyEmdTicket(string emdNo, GdsReference[] references, string tktType, Match m, bool isLightTicketing, DateTime tktIssued, MoneyValue tktTotal, PNR_ReplyDataElementsMasterDataElementsIndiv dEl)
            {
                unprocessedTicketNumbers.Remove(emdNo);
                // Both steps run before any early return, so the number leaves the unprocessed set
                // and the book even when no passenger reference is found below.
                book.DestroyTicket(context, emdNo);

                var paxRef = references.FirstOrDefault(x => x.RefType == GdsReferenceTypeEnum.Passenger);
                // The service created later needs the passenger tattoo, so without one nothing is
                // built.
                if (paxRef == null) return;

                var allSegments = book.GetAllFlightSegments(context, false);
                // Coupon numbers start at 1, and the same string is passed for both number
                // arguments of each coupon.
                var idx = 1;
                var coupons = new List<GdsOptionalServiceCoupon>();

                var ssrReferences = references
                    .Where(x => GdsReferenceTypeEnumHelper.Same(x.RefType, GdsReferenceTypeEnum.Ssr))
                    .ToArray();
                // Linked SSR elements are the reply's data elements whose own reference number
                // equals the tattoo of one of the SSR references.
                var emdSsrs = reply.dataElementsMaster.dataElementsIndiv
                    .Where(x => ssrReferences.Any(r => x.elementManagementData?.reference?.number == r.Tattoo))
                    .ToArray();

                // Stays null for every other ticket type, so coupons carry no EMD status for an
                // issued document.
                EmdStatusEnum? emdStatus = null;
                if (tktType == "DV") emdStatus = EmdStatusEnum.Voided;
                if (tktType == "DR") emdStatus = EmdStatusEnum.Refunded;

                // Segment references take precedence; coupons come from SSR elements only when the
                // ticket names no segment at all.
                if (references.Any(x => x.RefType == GdsReferenceTypeEnum.Segment))
                {
                    foreach (var reference in references.Where(x => x.RefType == GdsReferenceTypeEnum.Segment))
                    {
                        // Flight segments are tried first, then miscellaneous segments from
                        // bookSegments; a reference matching neither adds no coupon.
                        var flightSegment = allSegments.FirstOrDefault(x => SegmentTattoosComparer.Default.Equals(x.Tattoo, reference.Tattoo));
                        if (flightSegment != null)
                        {
                            coupons.Add(new GdsOptionalServiceCoupon(emdNo, idx.ToString(), idx.ToString(), flightSegment, null, null, null, null, null, null, emdStatus));
                        }
                        else
                        {
                            var seg = bookSegments.FirstOrDefault(x => SegmentTattoosComparer.Default.Equals(x.Tattoo, reference.Tattoo));
                            if (seg is GdsMiscSegment miscSeg)
                            {
                                coupons.Add(new GdsOptionalServiceCoupon(
                                    emdNo,
                                    idx.ToString(),
                                    idx.ToString(),
                                    miscSeg.Tattoo,
                                    miscSeg.PlaceCode,
                                    miscSeg.DestinationCode,
                                    miscSeg.Company,
                                    null,
                                    miscSeg.Date ?? DateTime.MinValue,
                                    null,
                                    null,
                                    miscSeg.Status,
                                    miscSeg.Text ?? miscSeg.ProductCode,
                                    null,
                                    null,
                                    emdStatus));
                            }
                        }
                        // Counts every segment reference, matched or not, so numbers can have
                        // gaps: references to A, an unknown tattoo and B give coupons "1" and "3".
                        idx++;
                    }
                }
                else
                {
                    foreach (var ssr in emdSsrs)
                    {
                        // Non-SSR elements and elements without references are skipped.
                        if (ssr?.referenceForDataElement == null || ssr.elementManagementData.segmentName != "SSR")
                            continue;

                        foreach (var segRef in ssr.referenceForDataElement)
                        {
                            // Only references with qualifier "ST" are matched against flight
                            // segments; unmatched ones are skipped without using a number.
                            if (segRef.qualifier != "ST")
                                continue;

                            var seg = allSegments.FirstOrDefault(x => SegmentTattoosComparer.Default.Equals(x.Tattoo, segRef.number));
                            if (seg == null)
                                continue;

                            coupons.Add(new GdsOptionalServiceCoupon(
                                emdNo,
                                idx.ToString(),
                                idx.ToString(),
                                seg,
                                null,
                                ssr.elementManagementData.reference.number,
                                ssr.serviceRequest?.ssr?.status,
                                ssr.serviceRequest?.ssr?.freeText.JoinString("\n"),
                                null,
                                null,
                                emdStatus));
                            // Here the counter moves only after a coupon is added, so SSR-based
                            // numbering has no gaps.
                            idx++;
                        }
                    }
                }

                var supplierCode = m.Groups["Carrier"].Value;
                // Matched with Contains, so a stored EMD number that includes emdNo as a substring
                // is treated as the same document.
                var emd = emds.FirstOrDefault(t => t.EmdNumber.Contains(emdNo));
                if (emd != null)
                {
                    // An existing EMD is only filled in: each value is set only where it is still
                    // empty, and coupons are replaced only when there are none.
                    emd.IsMissed = false;
                    emd.IsLightTicketing = isLightTicketing;
                    if (string.IsNullOrWhiteSpace(emd.SupplierCode)) emd.SupplierCode = supplierCode;
                    // Voided or refunded tickets never supply an issue date.
                    if (!emd.IssueDate.HasValue && tktType != "DV" && tktType != "DR") emd.IssueDate = tktIssued;
                    if (emd.TotalPrice == null) emd.TotalPrice = tktTotal;
                    if (string.IsNullOrWhiteSpace(emd.Pcc)) emd.Pcc = m.Groups["Agent"].Value;
                    if (string.IsNullOrWhiteSpace(emd.Iata)) emd.Iata = m.Groups["IATA"].Value;
                    if (emd.Coupons.Length == 0) emd.Coupons = coupons.ToArray();
                }
                else
                {
                    emd = new GdsEmd(emdNo, GdsEnum.Amadeus, null, references, book.Id, "", "")
                    {
                        SupplierCode = supplierCode
                    };
                    emd.IssueDate = tktType == "DV" || tktType == "DR" ? null : tktIssued;
                    emd.TotalPrice = tktTotal;
                    // TotalIsTrusted is true only for a non-null, non-zero total and is left null
                    // otherwise, never false.
                    emd.TotalIsTrusted = tktTotal?.IsZero == false ? true : null;
                    emd.Pcc = m.Groups["Agent"].Value;
                    emd.Iata = m.Groups["IATA"].Value;
                    emd.Coupons = coupons.ToArray();
                    emd.IsLightTicketing = isLightTicketing;
                    emds.Add(emd);
                }

                // Each value is taken from the first linked SSR that has one, and falls back to an
                // empty string when none do.
                var rfic = emdSsrs.Select(x => x.reasonForIssuanceCode?.specialCondition).FirstOrDefault(x => x != null) ?? string.Empty;
                var rfisc = emdSsrs.Select(x => x.reasonForIssuanceCode?.otherSpecialCondition).FirstOrDefault(x => x != null) ?? string.Empty;
                var serviceCode = emdSsrs.Select(x => x.serviceRequest?.ssr?.type).FirstOrDefault(x => x != null) ?? string.Empty;

                // The service type comes from the RFISC lookup for the carrier, or Unknown when no
                // item is found.
                var rfiscItem = await RfiscHelper.Default.GetRfiscAsync(context, rfic, rfisc, supplierCode, ct);
                var serviceType = rfiscItem == null
                    ? OptionalServiceTypeEnum.Unknown
                    : await rfiscItem.GetOptionalServiceTypeAsync(context, ct);

                // Later checks override the lookup. Seat info is checked after XBGS, so it wins
                // over Baggage. Standalone applies only when nothing else gave a type and there
                // are no coupons.
                if (serviceCode == "XBGS")
                {
                    serviceType = OptionalServiceTypeEnum.Baggage;
                    // The RFIC and subcode are added only where the EMD has none.
                    if (string.IsNullOrWhiteSpace(emd.RficCode)) emd.RficCode = "C";
                    if (string.IsNullOrWhiteSpace(emd.RficSubcode) && !string.IsNullOrWhiteSpace(rfisc)) emd.RficSubcode = rfisc;
                }
                if (emdSsrs.Any(x => x.seatPaxInfo != null)) serviceType = OptionalServiceTypeEnum.Seat;
                if (coupons.Count == 0 && serviceType == OptionalServiceTypeEnum.Unknown) serviceType = OptionalServiceTypeEnum.Standalone;

                // The optional service is found by EMD number: a new one is created if none
                // matches, otherwise the existing one is refreshed.
                var svc = allOptionalServices.FirstOrDefault(x => x.HasEmd(emdNo));
                if (svc == null)
                {
                    svc = GdsOptionalService.Create(book.Id, DateTime.UtcNow, serviceType, OptionalServiceSourceEnum.Gds, "1",
                        paxRef.Tattoo ?? "", supplierCode, coupons, serviceCode, rfic, rfisc, rfiscItem?.CommercialName, null);
                    if (svc == null)
                    {
                        Log.Fatal("Check SetPnrReply. Cannot create GdsOptionalService for dEl.elementManagementData.reference.number={Key}", dEl.elementManagementData.reference.number);
                        if (Debugger.IsAttached) Debugger.Break();
                        // The EMD has already been added to emds at this point, so returning here
                        // leaves it without a service.
                        return;
                    }
                    svc.EmdNumbersString = emdNo;
                    svc.Tattoo = dEl.elementManagementData.reference.number;
                    allOptionalServices.Add(svc);
                }
                else
                {
                    // Unlike the EMD, an existing service has these fields overwritten with the
                    // values from this reply.
                    svc.IsMissed = false;
                    svc.ServiceCode = serviceCode;
                    svc.RficCode = rfic;
                    svc.RficSubcode = rfisc;
                    svc.CommercialName = rfiscItem?.CommercialName;
                    svc.Coupons = coupons.ToArray();
                    svc.ServiceType = serviceType;
                }

                if (!svc.EmdIssued.HasValue)
                {
                    // Copied only while empty. For a new voided or refunded EMD the issue date is
                    // null, so this stays null.
                    svc.EmdIssued = emd.IssueDate;
                }

                // Book SSRs whose tattoo equals a linked SSR element's reference number; the
                // result is null when the book has no SSR list.
                svc.ConfirmSsrs = book.SpecialServiceRequests?
                    .Where(x => emdSsrs.Any(y => y.elementManagementData.reference.number == x.Tattoo))
                    .ToArray();
            }
        }
    }
}
