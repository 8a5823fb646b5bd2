/*
 * Turns a PNRViewRS reply into booking data for the FLX path. The first method maps the reply's
 * flight and ARNK entries to an ordered array of segments. The second maps each services-group
 * entry to an optional service with one coupon per referenced segment. It links each coupon to a
 * segment and SSR by tattoo and to EMD data by route and RFIC codes. The second method takes the
 * segments and SSRs as arguments, so the caller must build them first. Missing or unparseable
 * required flight data stops the whole conversion with a FillDataResultException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using XmlSign = SimpleSOAPClient.XmlElSign;
using IO.WebLogBase;
using System.Linq.Expressions;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using BrivoLio.Settings;
using CreditCard = EVDEFEN.Travel.DataFabric.CreditCard;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Security.Cryptography;
using Microsoft.Xml;
using EVDEFEN.API.Internal;
using Afiniti.AgentIdentity;
using IO.Swagger.Model;

using System.Xml.Serialization;
using System.Xml.XPath;
using SoapWebServices.Telvonia.JallaNex;
using Serilog;
using Protega;


using PDataContext = BrivoLio.DataContext;
using SecurityAcceptancePolicy = Protega.SecurityAcceptancePolicy;
using TelvoniaSsr = EVDEFEN.Travel.DataFabric.Gds.GdsSsr;
using SagaId = System.Guid;
using BelbeRix;
using System.Diagnostics.CodeAnalysis;
using EVDEFEN.Mail;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<PNRViewRS>
    {
        #region FLX
        /// <summary>
        /// Builds segments in reply order; any entry that is neither Flight9 nor ARNK aborts the
        /// conversion instead of being skipped.
        /// </summary>
        private static GdsSegment[] FlxFillBookSegmentsLight(GdsBooking book, PNRViewRS response)
        {
            var bookId = book.Id;
            var gdsType = book.GdsType;

            var rsSegments = GetRSSegments(response, out var rsFlights);
            Log.ForContext<TelvoniaSession>().Debug("Processing {Count} Flight/ARUNK segments from PNRViewRS", rsSegments.Count());

            var gdsSegments = new List<GdsSegment>();
            foreach (var rsSegment in rsSegments)
                switch (rsSegment)
                {
                    case Flight9 rsFlight:
                        // The sequence number is the count already added plus one, so numbers run
                        // 1, 2, 3 over kept segments only; for flight, unnumbered ARNK, flight the
                        // flights get 1 and 2.
                        var gdsFlight = new GdsFlightSegment(bookId, rsFlight.ElementNumber, gdsSegments.Count + 1);
                        gdsFlight.DepartureCode = rsFlight.Departure.AirportCode;
                        // A null result means the date or time is missing, and a flight without
                        // both departure and arrival times cannot be stored, so it throws.
                        var departureDateTime = FromDateAndTime(rsFlight.Departure.Date, rsFlight.Departure.Time, false);
                        if (departureDateTime == null)
                            throw new FillDataResultException("No Departure Date or Time element found in flight segment in PNRViewRS");
                        gdsFlight.DepartureDateTime = departureDateTime.Value;
                        gdsFlight.DepartureTerminal = rsFlight.Departure.Terminal;
                        gdsFlight.ArrivalCode = rsFlight.Arrival.AirportCode;
                        var arrivalDateTime = FromDateAndTime(rsFlight.Arrival.Date, rsFlight.Arrival.Time, false);
                        if (arrivalDateTime == null)
                            throw new FillDataResultException("No Arrival Date or Time element found in flight segment in PNRViewRS");
                        gdsFlight.ArrivalDateTime = arrivalDateTime.Value;
                        gdsFlight.ArrivalTerminal = rsFlight.Arrival.Terminal;
                        gdsFlight.SupplierRef = rsFlight.SourceRef;
                        var carrier = rsFlight.Carrier;
                        if (carrier == null)
                            throw new FillDataResultException("No Carrier element in flight segment in PNRViewRS");
                        gdsFlight.MarketingCarrierCode = carrier.AirlineCode;
                        gdsFlight.FlightNumber = ((FlightNumberWithSuffixType50)carrier.FlightNumber).Value;
                        gdsFlight.DisclosureBanner = carrier.AirlineName;
                        var operatingCarrier = rsFlight.OperatingCarrier;
                        // Only set when the reply names an operating carrier; it is kept as a
                        // one-element array.
                        if (operatingCarrier != null)
                            gdsFlight.OperatedByCarrierCodes = new[] { operatingCarrier.AirlineCode };
                        gdsFlight.AirEquipType = rsFlight.Equipment?.Code;
                        // An unparseable stop count leaves StopCount at its default rather than
                        // failing.
                        if (int.TryParse(rsFlight.NumberOfStops, out var stop))
                            gdsFlight.StopCount = stop;
                        var meals = rsFlight.Meals;
                        if (!string.IsNullOrWhiteSpace(meals))
                            gdsFlight.MealCodes = meals.SplitToArray();
                        gdsFlight.ReservationClassCode = rsFlight.ClassOfService;
                        // Cabin is read only when its Specified flag is set, since an unset enum
                        // would otherwise read as its first value.
                        if (rsFlight.CabinSpecified)
                            gdsFlight.CabinClass = CabinClassEnumHelper.TryParse(rsFlight.Cabin.ToString(), gdsType);
                        gdsFlight.Status = rsFlight.ActionCode?.Value;
                        var paxCount = rsFlight.NumberInParty.Value;
                        // Party size is required: a blank value and a non-integer value each throw
                        // with their own message.
                        if (string.IsNullOrWhiteSpace(paxCount))
                            throw new FillDataResultException("No NumberInParty element found in PNRViewRS");
                        if (!int.TryParse(paxCount, out var paxCountValue))
                            throw new FillDataResultException("Can't parse NumberInParty element found in PNRViewRS");
                        gdsFlight.PaxCount = paxCountValue;
                        // MarriedRef is optional; a missing or non-numeric value leaves
                        // MarriageGroup unset.
                        if (int.TryParse(rsFlight.MarriedRef, out var marriageGroup))
                            gdsFlight.MarriageGroup = marriageGroup;
                        gdsSegments.Add(gdsFlight);
                        break;
                    case ARNK rsArunk:
                        var rsArunkElementNumber = rsArunk.ElementNumber;
                        // An ARNK without an element number has no tattoo to key on, so it is
                        // logged and dropped without taking a sequence number.
                        if (!string.IsNullOrWhiteSpace(rsArunkElementNumber))
                        {
                            var gdsArunk = new GdsArunkSegment(bookId, rsArunkElementNumber, gdsSegments.Count + 1);
                            gdsSegments.Add(gdsArunk);
                        }
                        else
                        {
                            Log.ForContext<TelvoniaSession>().Debug("ARNK element without ElementNumber ignored");
                        }
                        break;
                    default:
                        throw new FillDataResultException("Unknown type of segment in PNRViewRS, only Flight and ARUNK supported");
                }

            return gdsSegments.ToArray();
        }

  
        /// <summary>
        /// Returns the result through the out parameter; with no ServicesGroup the array is empty.
        /// </summary>
        private static void FlxFillBookOptionalServices(PDataContext context, string bookId, GdsFlightSegment[] gdsSegments, GdsSsr[] gdsSSRs,
            PNRViewRS response, out GdsOptionalService[] gdsOptionalService)
        {
            
            var optionalServicesRs = response.ServicesGroup;
            var emdInfos = response.PNRIdentification.EMDInfo;
            // When this setting is on, coupons carry no EMD document number and EmdNumbers ends up
            // empty, but coupon numbers are still filled.
            var doNotProcessEMD = TelvoniaSettings.TelvoniaFlxDoNotProcessEMDsForOptionalServices;
            var resultList = new List<GdsOptionalService>();
            if (optionalServicesRs != null)
            {
                foreach (var rsService in optionalServicesRs)
                {
                    var rficCode = rsService.ReasonCode;
                    var rficSubcode = rsService.SubCode;
                    var optionalServiceType = OptionalServiceTypeEnum.None;

                    // An SSR code from the inflight list marks the service as a meal and takes
                    // precedence over the RFIC lookup below.
                    if (rsService.BookingInstructions?.SSRCode?.Any(o => TelvoniaSsr.InflightTypes.Contains(o)) ?? false)
                        optionalServiceType = OptionalServiceTypeEnum.Meal;

                    if (optionalServiceType == OptionalServiceTypeEnum.None)
                        optionalServiceType = Rfic.Rfisc.Default.GetOptionalServiceTypeFromRfic(rficCode, rficSubcode, context);

                    var statusCode = rsService.Status;
                    // Defaults to ASVC and is replaced by the first SSR code of the booking
                    // instructions when one is present.
                    string serviceCode = "ASVC";
                    // Falls back to an empty string so the passenger comparisons below never test
                    // against null.
                    var paxIndex = DecoratePaxTattoo(rsService.TravelerElementNumber.Value) ?? string.Empty;
                    var ssrType = rsService.BookingInstructions?.SSRCode?.FirstOrDefault();
                    if (!string.IsNullOrWhiteSpace(ssrType))
                        serviceCode = ssrType;
                    var coupons = new List<GdsOptionalServiceCoupon>();
                    // With no segment references the bound is a null int?, the comparison is
                    // false, and the loop runs zero times, giving a service with no coupons.
                    for (int i = 0; i < (rsService.SegmentElementNumber?.Length); i++)
                    {
                        var rsCoupon = rsService.SegmentElementNumber[i];
                        // Segment and SSRs are matched by tattoo to the referenced element number;
                        // gdsSegment stays null if no segment matches.
                        var gdsSegment = gdsSegments.FirstOrDefault(seg => seg.Tattoo == rsCoupon.Value);
                        var gdsSsrs = gdsSSRs.Where(seg => seg.Tattoo == rsCoupon.Value).ToArray();
                        var sortedSsrs = new List<TelvoniaSsr>();
                        var hkSsr = new List<TelvoniaSsr>();
                        var hiSsr = new List<TelvoniaSsr>();

                        foreach (var ssr in gdsSsrs)
                        {
                            if (ssr == null)
                                continue;
                            if (ssr.Status == "HK")
                                hkSsr.Add(ssr);
                            else
                            if (ssr.Status == "HI")
                                hiSsr.Add(ssr);
                            else
                                sortedSsrs.Add(ssr);
                        }

                        // SSR choice order: one whose tattoo equals the passenger index, then the
                        // first HI, then the first HK, then the first of any other status.
                        var gdsSsr = gdsSsrs.FirstOrDefault(ssr => ssr.Tattoo == paxIndex)
                            ?? hiSsr.FirstOrDefault()
                            ?? hkSsr.FirstOrDefault()
                            ?? sortedSsrs.FirstOrDefault();

                        // Collects EMD references whose flight legs match the segment's departure
                        // and arrival codes (none if the segment is null). It orders them by
                        // numeric coupon, putting non-numeric ones last, so "2","1","X" become 1,
                        // 2, X. It then keeps those with this service's RFIC code and subcode.
                        var emdInfo = emdInfos?.Where(info => info?.ServiceReferences != null)
                                               .SelectMany(info => info.ServiceReferences
                                                   .Where(reference => reference.FlightReferences != null && gdsSegment != null &&
                                                                       reference.FlightReferences.Any(related => related.DepartureCode == gdsSegment.DepartureCode && related.ArrivalCode == gdsSegment.ArrivalCode))
                                                   .Select(reference => new { DocumentNumber = info.DocumentNumber?.Value, reference.Coupon, PassengerTattoo = info.TravelerElementNumber?.Value, reference.ServiceCode, reference.SubCode }))
                                               .OrderBy(reference => int.TryParse(reference.Coupon, out var couponNumber) ? couponNumber : int.MaxValue)
                                               .Where(reference => reference.ServiceCode == rficCode && reference.SubCode == rficSubcode)
                                               .ToArray();
                        // Only a reference issued to this same passenger supplies the document and
                        // coupon number.
                        var fitstEmdInfoPersonal = emdInfo?.FirstOrDefault(reference => reference.PassengerTattoo == paxIndex);
                        // The coupon's own sequence number is the 1-based position among this
                        // service's segment references.
                        var gdsCoupon = new GdsOptionalServiceCoupon(doNotProcessEMD ? null : fitstEmdInfoPersonal?.DocumentNumber,
                            fitstEmdInfoPersonal?.Coupon,
                            (i + 1).ToString(),
                            gdsSegment,
                            status: statusCode,
                            tattoo: gdsSsr?.Tattoo,
                            statusInfo: gdsSsr?.Status,
                            gdsSsr?.TextString,
                            rsService.Description,
                            Array.Empty<GdsOptionalServiceIndicatorEnum>(),
                            null
                            );
                        coupons.Add(gdsCoupon);
                    }

                    // Create may return null; such services are skipped without error. The source
                    // is cut to at most two characters.
                    var newOptionalService = GdsOptionalService.Create(bookId, UnitTestHelpers.UtcNow,
                        optionalServiceType, OptionalServiceSourceEnum.Gds, string.Empty, paxIndex, rsService.Source?.Left(2) ?? string.Empty, coupons.ToArray(), serviceCode, rsService.ReasonCode, rsService.SubCode,
                        rsService.Description, statusCode);
                    if (newOptionalService == null)
                        continue;
                    newOptionalService.Tattoo = rsService.TrxRefKey;
                    if (!doNotProcessEMD)
                        newOptionalService.EmdNumbers = newOptionalService.Coupons.Select(coupon => coupon.Document).Where(doc => !string.IsNullOrEmpty(doc)).Distinct().ToArray();
                    else
                        newOptionalService.EmdNumbers = Array.Empty<string>();
                    var price = rsService.ServicePrice;
                    // The total is scaled using the decimal count carried by the currency code.
                    if (price != null)
                        newOptionalService.TotalPrice = ScaleMoney(price.Total, ((CurrencyCodeType50)price.CurrencyCode).NumberOfDecimals,
                            ((CurrencyCodeType50)price.CurrencyCode).Value);
                    resultList.Add(newOptionalService);
                }
            }

            gdsOptionalService = resultList.ToArray();
        }
        #endregion
    }
}
