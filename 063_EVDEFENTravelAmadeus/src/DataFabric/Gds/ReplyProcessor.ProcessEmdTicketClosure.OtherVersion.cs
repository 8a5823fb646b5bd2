/*
 * Records one EMD ticket line from an Amadeus PNR reply against the booking being rebuilt, using
 * the reply state's shared collections: the unprocessed ticket numbers, the book, the known EMDs
 * and all optional services. It first discards any existing ticket with that number, then builds
 * coupons from the referenced flight or miscellaneous segments, or failing that from the
 * referenced SSR elements. It then updates or creates the matching GdsEmd. It derives an optional
 * service type from the RFIC codes, the SSR code and any seat data. Finally it updates or creates
 * the optional service that carries the EMD and links the book's confirming SSRs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Rfic;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class ReplyProcessor
{
    private sealed partial class PnrReplyState
    {
        /// <summary>
        /// The regex match m must expose the Carrier, Agent and IATA groups. dEl is the reply
        /// element being processed; its reference number becomes the tattoo of any new optional
        /// service.
        /// </summary>
        internal void ProcessEmdTicket(string emdNo, GdsReference[] references, string tktType, Match m, bool isLightTicketing, DateTime tktIssued, MoneyValue tktTotal,
            PNR_ReplyDataElementsMasterDataElementsIndiv dEl)
        {
            // These two steps run before the booking-reference check, so the number is marked
            // processed and the old ticket is destroyed even when the method returns early.
            unprocessedTicketNumbers.Remove(emdNo);
            book.DestroyTicket(context, emdNo);

            var bookRef = references.FirstOrDefault(x => x.RefType == GdsReferenceTypeEnum.GdsBook);
            if (bookRef == null)
                return;

            var rtSegments = book.GetAllFlightSegments(context, false);
            var coupNo = 1;
            var coups = new List<GdsOptionalServiceCoupon>();

            var ssrReferences = references.Where(x => x.RefType
                .Same(GdsReferenceTypeEnum.GdsReference))
                .ToArray();
            // The SSR data elements tied to this EMD are the reply elements whose own reference
            // number equals the tattoo of a GdsReference reference.
            var emdSsrs = reply.dataElementsMaster.dataElementsIndiv
                .Where(x => ssrReferences.Any(r => x.elementManagementData?.reference?.number == r.Tattoo))
                .ToArray();

            // Only DV and DR set a status, which is given to SSR-based coupons. Any other ticket
            // type leaves it null.
            EmdStatusEnum? srStatus = null;
            if (tktType == "DV") srStatus = EmdStatusEnum.Voided;
            if (tktType == "DR") srStatus = EmdStatusEnum.Refunded;

            // Coupons come from either the ticketed-flight references or, when there are none, the
            // SSR elements. The two sources are never mixed.
            if (references.Any(x => x.RefType == GdsReferenceTypeEnum.TicketedFlight))
            {
                // FlightSegment
                foreach (var reference in references.Where(x => x.RefType == GdsReferenceTypeEnum.TicketedFlight))
                {
                    // Flight segments from the book take priority. Only when none matches is the
                    // raw PNR segment list searched.
                    var rtSegment = rtSegments.FirstOrDefault(x => SegmentTattoosComparer.Default.Equals(x.Tattoo, reference.Tattoo));
                    if (rtSegment != null)
                    {
                        coups.Add(new GdsOptionalServiceCoupon(emdNo, coupNo.ToString(), coupNo.ToString(), rtSegment,
                            null, null, null, null, null, null, null));

                        coupNo++;
                        continue;
                    }
                    // A match that is not a GdsMiscSegment yields no coupon.
                    var pnrSegment = bookSegments.FirstOrDefault(x => SegmentTattoosComparer.Default.Equals(x.Tattoo, reference.Tattoo));
                    if (pnrSegment is GdsMiscSegment miscSegment)
                    {
                        coups.Add(new(emdNo, coupNo.ToString(), coupNo.ToString(),
                            miscSegment.Tattoo, miscSegment.PlaceCode, miscSegment.DestinationCode, miscSegment.Company, null,
                            miscSegment.Date ?? DateTime.MinValue, null, null, miscSegment.Status, miscSegment.Text ?? miscSegment.ProductCode,
                            null, null, null));
                    }
                    // The counter advances even when no coupon was added, so numbers keep the
                    // reference position. For example, with three references and the second
                    // unmatched, the coupons are numbered 1 and 3.
                    coupNo++;
                }
            }
            else
            {
                foreach (var dEls in emdSsrs)
                {
                    // Only SSR elements that carry references are used. Other element types are
                    // skipped.
                    if (dEls?.referenceForDataElement == null || dEls.elementManagementData.segmentName != "SSR")
                        continue;

                    foreach (var r in dEls.referenceForDataElement)
                    {
                        // Only ST-qualified references are followed; each one is looked up as a
                        // segment tattoo.
                        if (r.qualifier != "ST")
                            continue;

                        var rtSegment = rtSegments.FirstOrDefault(x => SegmentTattoosComparer.Default.Equals(x.Tattoo, r.number));

                        if (rtSegment != null)
                        {
                            coups.Add(new(emdNo, coupNo.ToString(), coupNo.ToString(), rtSegment, null,
                                dEls.elementManagementData.reference.number,
                                dEls.serviceRequest?.ssr?.status,
                                dEls.serviceRequest?.ssr?.freeText.JoinString("\n"),
                                null, null, srStatus));
                            // Here the counter advances only on a match, so SSR-based coupons are
                            // numbered without gaps.
                            coupNo ++;
                        }
                    }
                }
            }

            var carRecord = m.Groups["Carrier"].Value;
            // The EMD is located with a Contains match on its EmdNumber.
            var emd = emds.FirstOrDefault(t => t.EmdNumber.Contains(emdNo));
            if (emd != null)
            {
                // An existing EMD keeps any value it already has; only blank fields are filled,
                // and coupons are set only if it has none.
                emd.IsMissed = false;
                emd.IsLightTicketing = isLightTicketing;
                if (string.IsNullOrWhiteSpace(emd.SupplierCode))
                    emd.SupplierCode = carRecord;
                // Voided and refunded EMDs never receive an issue date here.
                if (!emd.IssueDate.HasValue && tktType != "DV" && tktType != "DR")
                    emd.IssueDate = tktIssued;
                if (emd.TotalPrice == null)
                    emd.TotalPrice = tktTotal;
                if (string.IsNullOrWhiteSpace(emd.Pcc))
                    emd.Pcc = m.Groups["Agent"].Value;
                if (string.IsNullOrWhiteSpace(emd.Iata))
                    emd.Iata = m.Groups["IATA"].Value;
                if (emd.Coupons.Length == 0)
                    emd.Coupons = coups.ToArray();
            }
            else
            {
                // TotalIsTrusted is true only for a non-null, non-zero total; otherwise it stays
                // null.
                emd = new GdsEmd(emdNo, GdsEnum.Amadeus, null, references, book.Id, "", "")
                {
                    SupplierCode = carRecord,
                    IssueDate = (tktType != "DV" && tktType != "DR") ? tktIssued : null,
                    TotalPrice = tktTotal,
                    TotalIsTrusted = tktTotal?.IsZero == false ? true : null,
                    Pcc = m.Groups["Agent"].Value,
                    Iata = m.Groups["IATA"].Value,
                    Coupons = coups.ToArray(),
                    IsLightTicketing = isLightTicketing
                };
                emds.Add(emd);
            }

            // Each of these three values is taken from the first SSR element that has it. An empty
            // string is used when none does.
            var reasonOfIssuance = emdSsrs.Select(x => x.reasonForIssuanceCode?.specialCondition).FirstOrDefault(x => x != null) ?? string.Empty;
            var reasonOfIssuanceSubCode = emdSsrs.Select(x => x.reasonForIssuanceCode?.otherSpecialCondition).FirstOrDefault(x => x != null) ?? string.Empty;
            var ssrCode = emdSsrs.Select(x => x.serviceRequest?.ssr?.type).FirstOrDefault(x => x != null) ?? string.Empty;
            OptionalServiceTypeEnum optionalServiceType = Rfisc.Default.GetOptionalServiceTypeFromRfic(reasonOfIssuance, reasonOfIssuanceSubCode, context);

            // Each rule below overrides the one before it. XBGS gives Prepaid, seat data then
            // forces PrePurchase, and Baggage applies only if the type is still Unknown and there
            // are no coupons.
            if (ssrCode == "XBGS")
            {
                optionalServiceType = OptionalServiceTypeEnum.Prepaid;

                // The RFIC code and subcode are only filled when blank; the subcode also needs a
                // non-blank value from the reply.
                if (string.IsNullOrWhiteSpace(emd.RficCode))
                    emd.RficCode = "C";
                if (string.IsNullOrWhiteSpace(emd.RficSubcode) && !string.IsNullOrWhiteSpace(reasonOfIssuanceSubCode))
                    emd.RficSubcode = reasonOfIssuanceSubCode;
            }

            //Check if a seat purchase
            if (emdSsrs.Any(x => x.seatPaxInfo != null))
                optionalServiceType = OptionalServiceTypeEnum.PrePurchase;

            //Check if a fft/baggage
            if (coups.Count == 0 && optionalServiceType == OptionalServiceTypeEnum.Unknown)
                optionalServiceType = OptionalServiceTypeEnum.Baggage;

            // The service is matched by EMD number, so repeated calls for the same EMD update one
            // service.
            var optService = allOptionalServices.FirstOrDefault(x => x.HasEmd(emdNo));
            if (optService == null)
            {
                // Create a new optional service
                var rfisc = Rfisc.Default.GetRfisc(reasonOfIssuance, reasonOfIssuanceSubCode, context);
                optService = GdsOptionalService.Create(book.Id, DateTime.UtcNow, optionalServiceType,
                    OptionalServiceSourceEnum.Booking, "1",references.FirstOrDefault(x => x.RefType == GdsReferenceTypeEnum.GdsBook)?.Tattoo ?? "",
                    carRecord, coups, ssrCode, reasonOfIssuance,  reasonOfIssuanceSubCode, rfisc?.CommercialName, null);
                // On failure the method logs and returns, but the EMD created or updated above
                // stays in emds.
                if (optService == null)
                {
                    Log.Fatal("Check SetPnrReply. Cannot create GdsOptionalService for dEl.elementManagementData.reference.number={Key}", dEl.elementManagementData.reference.number);
                    if (System.Diagnostics.Debugger.IsAttached)
                        System.Diagnostics.Debugger.Break();
                    return;
                }
                optService.EmdNumbersString = emdNo;
                optService.Tattoo = dEl.elementManagementData.reference.number;
                allOptionalServices.Add(optService);
            }
            else
            {
                // An existing service has its code, RFIC values, coupons and type replaced with
                // this call's values.
                optService.IsMissed = false;
                var rfisc = Rfisc.Default.GetRfisc(reasonOfIssuance, reasonOfIssuanceSubCode, context);
                optService.ServiceCode = ssrCode;
                optService.RficCode = reasonOfIssuance;
                optService.RficSubcode = reasonOfIssuanceSubCode;
                optService.CommercialName = rfisc?.CommercialName;
                optService.Coupons = coups.ToArray();
                optService.ServiceType = optionalServiceType;
            }
            // EmdIssued is set only once. It stays null when the EMD has no issue date, as with a
            // newly created voided or refunded EMD.
            if (optService.EmdIssued == null)
            {
                optService.EmdIssued = emd.IssueDate;
            }
            // ConfirmSsrs holds the book's SSRs whose tattoo matches one of this EMD's SSR
            // elements. It is null when the book has no SSR list.
            optService.ConfirmSsrs = book.SpecialServiceRequests?.Where(x =>
                emdSsrs.Any(y => y.elementManagementData.reference.number == x.Tattoo)).ToArray();
        }
    }
}
