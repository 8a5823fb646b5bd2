/*
 * Converts a Telvonia PNR view response into booking data: EMDs, special service requests and
 * other service information. FlxFillBookTinyEMDs links each EMD entry to an optional service
 * through the entry's single transaction reference key. When no optional service matches, it takes
 * the EMD type, RFIC codes, segment links and coupons from the entry's own service references. The
 * optional services and flight segments it matches against are passed in, so they must be built
 * before it is called. FlxFillBookSSRs and FlxFillBookOSIs write straight onto the GdsBooking, and
 * ObjectDescriptionToString turns descriptions, which may be a string or an XML node array, into
 * text.
 */
using Newtonsoft.Json.Linq;
using SoapWebServices.Telvonia.JallaNex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<PNRViewRS>
    {

        /// <summary>
        /// Builds one GdsEmd per EMD entry in the booking view. Always assigns gdsTinyEMDs, and
        /// leaves it empty when there are no entries or when
        /// TelvoniaFlxDoNotProcessEMDsForOptionalServices is set.
        /// </summary>
        private static void FlxFillBookTinyEMDs(DataContext context, string bookId, PNRViewRS response, GdsOptionalService[] gdsOptionalService, GdsFlightSegment[] gdsSegments, out GdsEmd[] gdsTinyEMDs)
        {
            var emds = new List<GdsEmd>();
            var tinyEMDs = response.PNRIdentification.EMDInfo;
            var telvoniaFlxDoNotProcessEMDsForOptionalServices = TelvoniaSettings.TelvoniaFlxDoNotProcessEMDsForOptionalServices;

            if (tinyEMDs != null && tinyEMDs.Length > 0 && !telvoniaFlxDoNotProcessEMDsForOptionalServices)
            {
                foreach (var flxTEMD in tinyEMDs)
                {
                    var documentNumber = flxTEMD.DocumentNumber;
                    // If the document number or its value is missing, the EMD number is an empty
                    // string rather than null.
                    var emdNumber = documentNumber?.Value?.Left(13) ?? string.Empty;
                    // The status is compared to "Issued" without regard to case. When it is not
                    // issued, copied coupons lose their status text and get EmdStatusEnum.Exchange
                    // as their coupon status.
                    bool emdIssued = string.Equals(documentNumber?.Status, "Issued", StringComparison.InvariantCultureIgnoreCase);

                    EmdTypeEnum? emdType = null;
                    var rficCode = string.Empty;
                    var rficSubcode = string.Empty;
                    // This default single passenger reference is kept unless exactly one optional
                    // service matches. In that case it is replaced by that service's passenger
                    // index.
                    var refs = new GdsReference[] { new GdsReference(GdsReferenceTypeEnum.Pax, DecoratePaxTattoo(flxTEMD.TravelerElementNumber.Value) ?? string.Empty) };
                    // A lookup is tried only when every service reference carries the same key. A
                    // null ServiceReferences yields null, and then the EMD keeps its defaults: no
                    // type, empty RFIC codes, only the passenger reference and no coupons.
                    var rsTrxRefKeys = flxTEMD.ServiceReferences?.Select(s => s.TrxRefKey).Distinct().ToArray();

                    var osRefs = new List<GdsReference>();
                    var coupons = new List<GdsOptionalServiceCoupon>();

                    if (rsTrxRefKeys?.Length == 1)
                    {
                        // If two or more optional services share the key, nothing is filled in and
                        // the defaults stay, because only the one-match branch assigns values.
                        var os = gdsOptionalService.Where(s => s.Tattoo == rsTrxRefKeys[0]).ToArray();
                        if (os.Length > 0)
                        {
                            if (os.Length == 1)
                            {
                                // RFIC code "A" means seat and "C" means baggage. Any other code
                                // falls back to the commercial name, where SEAT is checked before
                                // BAG. So "SEAT AND BAG" becomes Seat.
                                emdType = os?[0].RficCode switch
                                {
                                    "A" => EmdTypeEnum.Seat,
                                    "C" => EmdTypeEnum.Baggage,
                                    _ => (EmdTypeEnum?)null
                                };
                                var commercialName = os?[0].CommercialName;
                                emdType ??= commercialName?.Contains("SEAT", StringComparison.InvariantCultureIgnoreCase) ?? false ? EmdTypeEnum.Seat : null;
                                emdType ??= commercialName?.Contains("BAG", StringComparison.InvariantCultureIgnoreCase) ?? false ? EmdTypeEnum.Baggage : null;
                                rficCode = os[0].RficCode;
                                rficSubcode = os[0].RficSubcode;
                                refs = os.Select(s => new GdsReference(GdsReferenceTypeEnum.Pax, s.PaxIndex)).ToArray();
                                // Each coupon of the matched service adds a segment reference
                                // built from its segment tattoo.
                                osRefs = os[0].Coupons.Select(c => new GdsReference(GdsReferenceTypeEnum.Segment, c.SegmentTattoo)).ToList();
                                // Coupons are copied from the optional service. Only their status
                                // text and coupon status depend on whether the EMD is issued.
                                coupons = new List<GdsOptionalServiceCoupon>(os[0].Coupons.Select(
                                    c => new GdsOptionalServiceCoupon(c.EmdNo, c.EmdCoupon, c.Number, c.SegmentTattoo, c.DepartureCode, c.ArrivalCode, c.CarrierCode, c.FlightNumber,
                                        c.DepartureDate,
                                        emdIssued ? c.Status : string.Empty,
                                        c.SsrTattoo, c.SsrStatus, c.SsrText,
                                        c.Description, Array.Empty<GdsOptionalServiceIndicatorEnum>(), emdIssued ? c.CouponStatus : EmdStatusEnum.Exchange)));
                            }
                        }
                        else
                        {
                            // This branch runs when no optional service carries the key, so the
                            // EMD's own service references become the source.
                            var flightRefs = flxTEMD.ServiceReferences;
                            if (flightRefs?.Length > 0)
                            {
                                // The type and RFIC codes come only from the first service
                                // reference, using the same A/C and SEAT/BAG rules as above. Every
                                // reference still adds a coupon in the loop below.
                                emdType = flightRefs[0].ServiceCode switch
                                {
                                    "A" => EmdTypeEnum.Seat,
                                    "C" => EmdTypeEnum.Baggage,
                                    _ => (EmdTypeEnum?)null
                                };
                                var description = ObjectDescriptionToString(flightRefs[0].Description);
                                emdType ??= description?.Contains("SEAT", StringComparison.InvariantCultureIgnoreCase) ?? false ? EmdTypeEnum.Seat : null;
                                emdType ??= description?.Contains("BAG", StringComparison.InvariantCultureIgnoreCase) ?? false ? EmdTypeEnum.Baggage : null;
                                rficCode = flightRefs[0].ServiceCode;
                                rficSubcode = flightRefs[0].SubCode;
                                foreach (var flightRef in flightRefs)
                                {
                                    GdsSegment? segmentRef = null;

                                    // A segment is linked only when there is exactly one flight
                                    // reference and exactly one segment with the same departure,
                                    // arrival, marketing carrier and flight number. Otherwise the
                                    // coupon has no segment, and no segment reference is added.
                                    if (flightRef.FlightReferences?.Length == 1)
                                    {
                                        var flightSeg = flightRef.FlightReferences[0];
                                        var segs = gdsSegments
                                            .Where(s => s.DepartureCode == flightSeg.DepartureCode && s.ArrivalCode == flightSeg.ArrivalCode &&
                                            s.MarketingCarrierCode == flightSeg.AirlineCode && s.FlightNumber == ((FlightNumberWithSuffixType50?)flightSeg.FlightNumber)?.Value)
                                            .ToArray();
                                        if (segs.Length == 1)
                                        {
                                            segmentRef = segs[0];
                                            osRefs.Add(new GdsReference(GdsReferenceTypeEnum.Segment, segmentRef.Tattoo ?? string.Empty));
                                        }
                                    }

                                    // Fallback coupons carry only the EMD number, the coupon
                                    // number, the segment if one matched, and the description
                                    // text. Status fields stay null or default.
                                    var coupon = new GdsOptionalServiceCoupon(
                                        emdNo: emdNumber,
                                        emdCoupon: flightRef.Coupon,
                                        serviceIndex: null,
                                        segref: segmentRef as GdsFlightSegment,
                                        status:null,
                                        tattoo: null,
                                        statusInfo: null,
                                        ssrComment: null,
                                        rfiCommentText:ObjectDescriptionToString(flightRef.Description),
                                        serviceIndicator: Array.Empty<GdsOptionalServiceIndicatorEnum>(),
                                        emdStatus: default);

                                    coupons.Add(coupon);
                                }
                            }
                        }

                    }

                    // The reference list holds the passenger references first, then the segment
                    // references.
                    var tinyEMD = new GdsEmd(documentNumber: emdNumber, gds: GdsEnum.Telvonia2, type: emdType,
                        paxRefs: refs.Concat(osRefs).ToArray(), bookId: bookId, rficCode: rficCode, rficSubCode: rficSubcode);

                    tinyEMD.IssueDate = FromDateAndTime(documentNumber?.UTCDate, documentNumber?.UTCTime, false);
                    tinyEMD.Coupons = coupons.ToArray();
                    tinyEMD.SupplierCode = flxTEMD.Source?.Left(2);

                    // "VOIDED" is matched without regard to case. The void time is the issue date,
                    // or UnitTestHelpers.UtcNow if no issue date could be built.
                    if (string.Equals(documentNumber?.Status, "VOIDED", StringComparison.InvariantCultureIgnoreCase))
                    {
                        tinyEMD.Voided = tinyEMD.IssueDate ?? UnitTestHelpers.UtcNow;
                    }

                    emds.Add(tinyEMD);

                }
            }

            gdsTinyEMDs = emds.ToArray();

        }

        /// <summary>
        /// A string is returned unchanged. An XmlNode array is joined on "|", so nodes with the
        /// values "WINDOW" and "SEAT" give "WINDOW|SEAT". Any other input, including null, gives
        /// null.
        /// </summary>
        private static string? ObjectDescriptionToString(object description)
        {
            if (description is string ostr)
                return ostr;
            if (description is XmlNode[] xmlArr)
            {
                var t = xmlArr.Select(n => n.Value).ToArray();
                var ret = string.Join<string>("|", t);
                return ret;
            }
            return null;
        }

        private static void FlxFillBookSSRs(GdsBooking book, PNRViewRS response)
        {
            var ssrs = response.SpecialServiceRequest;
            if (ssrs != null)
            {
                var specialServiceRequests = new List<GdsSsr>();
                foreach (var ssr in ssrs)
                {
                    // Passenger tattoos go through DecoratePaxTattoo, but segment element numbers
                    // are used as they are. Passenger references come before segment references.
                    var gdsPax = ssr.Association?.Select(tr => new GdsReference(GdsReferenceTypeEnum.Pax, DecoratePaxTattoo(tr.Value))).ToArray();

                    var gdsSegments = ssr.SegmentElementNumber?.Select(sr => new GdsReference(GdsReferenceTypeEnum.Segment, sr.Value)).ToArray();
                    var references = new List<GdsReference>();
                    if (gdsPax != null)
                        references.AddRange(gdsPax);
                    if (gdsSegments != null)
                        references.AddRange(gdsSegments);

                    // The sequence number is the count so far plus one, which numbers SSRs from 1
                    // in response order. A null text becomes a single empty string, and the
                    // timestamp is the time of filling, not a time from the response.
                    var gdsSsr = new GdsSsr(ssr.ElementNumber, specialServiceRequests.Count + 1, ssr.AirlineCode, ssr.SSRCode, ssr.ActionCode, [ssr.Text ?? string.Empty], references.ToArray(), null, DateTime.UtcNow, false, null);
                    specialServiceRequests.Add(gdsSsr);

                }
                // The booking's SSRs are replaced as a whole. An empty response list sets an empty
                // array, while a missing list leaves the booking unchanged.
                book.SetSpecialServiceRequests(specialServiceRequests.ToArray());
            }
        }

        private static void FlxFillBookOSIs(GdsBooking book, PNRViewRS response)
        {
            var osis = response.OtherServiceInformation;

            if (osis != null)
            {
                // The ZENBEVIA code and text are joined with a single space. A null part adds nothing,
                // but the space stays. An absent list leaves the booking's OSIs untouched.
                book.SetOsis(osis.Select(zenbevia => new GdsZenbevia(zenbevia.AirlineCode, zenbevia.ZENBEVIACode + " " + zenbevia.Text)));
            }
        }
    }
}
