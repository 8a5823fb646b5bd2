/*
 * Turns a PNR view reply into booking data and returns a FillDataResult that records whether the
 * booking was found and any error. The reply is first checked in order: informational messages,
 * general error, header and item status, then retrieve errors. Each check either returns an error
 * result early or throws. Header, office, queue and free-text info lines are then copied onto
 * session fields and the booking, and this step may close, shrink or update the session in the
 * session manager. Passengers, baggage, general data and pricing are read next, as selected by
 * readParts. Segment descriptors from the passenger step feed the baggage and pricing steps, and
 * pax-on-segment data from the general step links baggage pieces to priced segments.
 */
using Microsoft.Extensions.Logging;
using Serilog;
using SimpleSOAPClient.Headers;
using SoapWebServices.Telvonia.JallaNex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel;
using EVDEFEN.Travel.CodeTable;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using Fare = SoapWebServices.Telvonia.JallaNex.Fare10;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<PNRViewRS>
{
    /// <summary>
    /// A null readParts means a full read. Only a full read reports Found as true and sets
    /// BookingFound; partial reads leave BookingFound null.
    /// </summary>
    public async Task<FillDataResult> FillBookingData(DataContext context, PNRViewRS response, GdsBooking book, CancellationToken ct,
        GdsBookingPartEnum? readParts = null, DateTime? utcPqCreationDateWorkAround = null)
    {
        PNRViewRS r = (PNRViewRS)response;

        // Each reply seen by this session is cut and stored, replacing the earlier result.
        LastResponseCutterResult = SoapMessageCutter.CutOutPNRViewRS(r);
        // The caller's booking is filled when one is given; otherwise a new booking built with the
        // session culture is filled.
        var b = book ?? new GdsBooking(base.Culture);

        // Only informational messages in erroGroup cause an early error result here; other message
        // types in that group fall through. A missing erroGroup is skipped; the query assumes each
        // errorInfo is non-null.
        var del = (from o in r.erroGroup where o.errorInfo.messageType.ToUpperInvariant() == "INFORMATIONALMESSAGE" select o);

        // The query is deferred, so it runs only after the null check succeeds. The error text is
        // taken from the first informational message.
        if (r.erroGroup != null && del.Count() > 0)
        {
            // The exception is tagged with the Telvonia source so the mapper can turn it into an
            // error type. A full read still reports the booking as found here.
            RR[] dd = new RR[] { RR.Telvonia };
            var huta = new ApplicationException(del.First().errorInfo.messageText.messageText);

            return new FillDataResult
            {
                Error = huta.Message,
                Exception = huta,
                BookingFound = readParts == null ? Boolean.TRUE : null,
                Found = readParts == null,
                ErrType = GetErrorTypeInstance(GdsErrorMapper.MapGdsException(dd, huta))
            };
        }

        // A general error gives the same result shape as an informational message, using the error
        // text.
        if (r.generalErrorInfo != null)
        {
            RR[] dd = new RR[] { RR.Telvonia };
            var huta = new ApplicationException(r.generalErrorInfo.errorText);

            return new FillDataResult
            {
                Error = huta.Message,
                Exception = huta,
                BookingFound = readParts == null ? Boolean.TRUE : null,
                Found = readParts == null,
                ErrType = GetErrorTypeInstance(GdsErrorMapper.MapGdsException(dd, huta))
            };
        }

        if (r.pnrHeader != null)
        {
            // ValidateStatus returns an exception or null. A non-null exception is thrown, not
            // wrapped in a result.
            var rr = PNRCommitterTelvonia.ValidateStatus(r.pnrHeader);

            if (rr != null)
            {
                throw rr;
            }
        }

        PNRIdentification7 pnr = null;

        // Only the first header's reservation info is used.
        if (r.pnrHeader != null && r.pnrHeader.Length > 0)
        {
            pnr = r.pnrHeader[0].reservationInfo;
        }

        // Retrieve errors are looked at only when no reservation info was found. An empty error
        // array, or a first entry without items, falls through.
        if (pnr == null && r.pnrRetrieveError != null)
        {
            if (r.pnrRetrieveError.Length > 0)
            {
                if (r.pnrRetrieveError[0].Items != null
                && r.pnrRetrieveError[0].Items.Length > 0)
                {
                    // When ReservationNotFound returns null, the items do not count as a failure,
                    // and a plain found result is returned.
                    var huta = ReservationNotFound(r.pnrRetrieveError[0].Items);

                    if (huta == null)
                    {

                        return new FillDataResult { BookingFound = readParts == null ? Boolean.TRUE : null, Found = readParts == null };
                    }

                    RR[] dd = new RR[] { RR.Telvonia };

                    // Unlike the error results above, a full read here reports BookingFound as
                    // FALSE.
                    return new FillDataResult
                    {
                        Error = huta.Message,
                        Exception = huta,
                        BookingFound = readParts == null ? Boolean.FALSE : null,
                        Found = readParts == null ? true : false,
                        ErrType = GetErrorTypeInstance(GdsErrorMapper.MapGdsException(dd, huta))
                    };
                }
            }
        }

        // This status check runs even when no header was present. It assumes travelItineraryInfo
        // is non-null.
        var rrr = PNRCommitterTelvonia.ValidateStatus(r.travelItineraryInfo.itemNumberDetails);
        if (rrr != null)
        {
            throw rrr;
        }

        InfoGroup56 pt = null;
        ForInfo59[] fiv = null;

        if (pnr != null)
        {
            if (pnr.inhouseIdentification1 != null)
            {
                // The locator goes to both the session and the booking. InhouseIdentification
                // later keys the session shrink and update calls.
                LocatorCodeTable = pnr.inhouseIdentification1;
                b.RecordLocator = pnr.inhouseIdentification1;
                b.InhouseIdentification = pnr.inhouseIdentification1;
            }

            if (pnr.inhouseIdentification2 != null)
                IataCode = pnr.inhouseIdentification2;

            if (pnr.groupName != null)
            {
                b.RecordLocatorNickName = pnr.groupName;
            }

            Event[] evvv = r.pnrEvent;

            if (evvv != null && evvv.Length > 0)
            {
                Event ev = evvv[0];
                if (ev != null)
                {

                    ConversionInformation[] xcv = ev.conversionInformation;

                    if (xcv != null && xcv.Length > 0)
                    {
                        // Only the first conversion entry of the first event is read. The text
                        // must parse as a whole integer: "-5" sets Hours to -5, while "5.5" fails
                        // and leaves Hours unchanged.
                        string delta = xcv[0].gmtCorrection;

                        if (!string.IsNullOrEmpty(delta))
                        {
                            int h = 0;
                            if (int.TryParse(delta, out h))
                            {
                                Hours = h;
                            }
                        }
                    }
                }
            }
        }

        if (r.lengthInstructions != null
        && r.lengthInstructions.Length > 0)
        {
            // Only the first lengthInstructions entry is used. pt stays null when it has no
            // additional data, and later steps receive that null.
            pt = r.lengthInstructions[0].additionalPNRData;

            if (pt != null)
            {
                // Creation and active office values overwrite the session fields only when they
                // are non-empty, so earlier values survive blank ones.
                if (pt.officeIdGroup != null)
                {
                    if (pt.officeIdGroup.createOfficeId != null)
                    {
                        if (!string.IsNullOrEmpty(pt.officeIdGroup.createOfficeId.inhouseIdentification1))
                            LoginCodeCreation = pt.officeIdGroup.createOfficeId.inhouseIdentification1;
                        if (!string.IsNullOrEmpty(pt.officeIdGroup.createOfficeId.inhouseIdentification2))
                            LoginOfficeCreation = pt.officeIdGroup.createOfficeId.inhouseIdentification2;
                    }

                    if (pt.officeIdGroup.activeOfficeId != null)
                    {
                        if (!string.IsNullOrEmpty(pt.officeIdGroup.activeOfficeId.inhouseIdentification1))
                            LoginCodeModified = pt.officeIdGroup.activeOfficeId.inhouseIdentification1;
                        if (!string.IsNullOrEmpty(pt.officeIdGroup.activeOfficeId.inhouseIdentification2))
                            LoginOfficeModified = pt.officeIdGroup.activeOfficeId.inhouseIdentification2;
                    }
                }

                b._queueInfoCode = pt.pnrLastQueue;
                b._queueInfoCategory = pt.queueCategory;

                if (pt.pnrUpdateDate != null
                && pt.pnrUpdateTime != null)
                {
                    // The time of day is dropped by .Date, and a failed parse stores null.
                    b.GdsLastUpdatedOn = GdsValidation.TryParseFromMiliseconds(pt.pnrUpdateDate, pt.pnrUpdateTime, false)?.Date;
                }

                // forInfo lines are read by position, not by tag: index 1 decides the session
                // handling, index 2 may name a locking agent, and index 3 may carry the
                // last-update stamp.
                fiv = pt.forInfo;

                if (fiv != null)
                {
                    bool dropSessionInManager = false;

                    string sessionLockedByAgentId = null;

                    // The change counter sees every line before the positional checks run.
                    FillChangeCounter(fiv);

                    if (fiv.Length > 1)
                    {
                        // If the second line does not start with "AJ", the booking is marked for a
                        // closed phase. The session is closed at once unless the config defers
                        // dropping until the session is no longer in use. Otherwise the session is
                        // shrunk by locator and office. The text is assumed non-null.
                        if (!fiv[1].text.StartsWith("AJ"))
                        {
                            if (!_sessionManagerConfig.OnlyDropSessionIdWhenNoLongerInUse)
                            {
                                await CloseSessionInManager(context, ct);
                            }
                            dropSessionInManager = true;
                        }
                        else
                        {
                            await ShrinkSessionByGdsPnr(b.InhouseIdentification, context, fiv, b.GdsOfficeId, ct);
                        }
                    }

                    if (fiv.Length > 2)
                    {
                        // The length check means at least five characters follow "IG/"; for
                        // "IG/12345" the agent ID becomes "12345".
                        if (fiv[2].text.Length > 7
                        && fiv[2].text.StartsWith("IG/"))
                        {
                            sessionLockedByAgentId = fiv[2].text.Substring(3);

                            await UpdateTryBusySession(b.InhouseIdentification, context, fiv, b.GdsOfficeId, ct, sessionLockedByAgentId);
                        }
                    }

                    if (fiv.Length > 3)
                    {
                        // The stamp is accepted only when the trimmed text has '/' at index 8,
                        // that is, after exactly eight leading characters.
                        if (fiv[3].text.Trim().IndexOf('/') == 8)
                        {
                            // The phase depends on the second-line check made earlier, so that
                            // check has to run first.
                            if (dropSessionInManager)
                            {
                                b.PersistenceProviderPhase = (byte)PersistenceProviderPhaseEnum.Closed;
                            }
                            else
                            {
                                b.PersistenceProviderPhase = (byte)PersistenceProviderPhaseEnum.Alive;
                            }

                            b.GdsLastUpdated = GdsValidation.TryParse(fiv[3].text.Trim())?.Date;
                        }
                    }
                }
            }

            // Price messages are read even when additionalPNRData is null. Only the first one is
            // passed on.
            var v = r.lengthInstructions[0].pqandPriceMessages;

            if (v != null
            && v.Length > 0
            )
            {
                HandlePQCacheInfo(v[0]);
            }
        }

        // Starts empty so the baggage and pricing steps get an empty array when passengers are not
        // read or there is no itinerary.
        FlightSegmentValuedDescriptor[] flightsV = new FlightSegmentValuedDescriptor[]
        {
        };

        if (readParts == null || (readParts & GdsBookingPartEnum.Passengers) > 0)
        {
            ReadFlightOption[] ff = r.originDestinationDetails != null
                && r.originDestinationDetails.itineraryInfo != null
                    ? r.originDestinationDetails.itineraryInfo
                    : null;

            Traveler7[] tt = r.travelItineraryInfo.passengerDataList != null && r.travelItineraryInfo.passengerDataList.Length > 0
                ? r.travelItineraryInfo.passengerDataList[0].travellerInfo
                : null;

            FareGroup5[] ffG = r.pricingGroupLevelGroup;

            if (ffG != null && ffG.Length > 0)
            {
                var rev = ffG.Select(u =>
                {
                    // Revenue share is 100 minus the commission percentage: "12.5" gives 87.5. The
                    // text is parsed with the current culture, and commissionInformation is
                    // assumed non-null.
                    if (!string.IsNullOrEmpty(u.commissionInformation.percentage))
                    {
                        return 100.0M - decimal.Parse(u.commissionInformation.percentage);
                    }
                    return (decimal?)null;
                });
                var b4 = ffG.Select(u =>
                {
                    DateTime? res = null;

                    // Creation dates use the ddMMyy format. Unparsable ones become null and are
                    // filtered out below.
                    var resDateCo = DateTimeExtensions.ParseExact(u.dateTimeInformation.creationDate, "ddMMyy");

                    if (null != resDateCo)
                    {
                        res = new DateTime(resDateCo.Value.Year, resDateCo.Value.Month, resDateCo.Value.Day);
                    }

                    return res;
                });
                b4 = b4.Where(s => s != null);
                // The first valid group date becomes the creation date, and the latest one becomes
                // the last activity date.
                if (b4.Any())
                {
                    b.GdsPnrCreationDate = b4.First();
                    b.GdsLastActivityDate = b4.Max();
                }
                // An existing revenue is kept. Otherwise the first group with a percentage
                // supplies it.
                if (rev.Any() && b.Revenue == null)
                {
                    b.Revenue = rev.FirstOrDefault(o => o != null);
                }
            }

            if (r.pnrFirstCreationDate != null)
            {
                // Both date and time must be present, but only the date is parsed. When both are
                // present, this date overrides the group-derived creation date, and a parse
                // failure keeps the earlier value.
                if (!string.IsNullOrEmpty(r.pnrFirstCreationDate.time)
                && !string.IsNullOrEmpty(r.pnrFirstCreationDate.date))
                {
                    try
                    {
                        var rrrrr = DateTime.ParseExact(r.pnrFirstCreationDate.date, "ddMMyy", System.Globalization.CultureInfo.InvariantCulture);
                        b.GdsPnrCreationDate = new DateTime(rrrrr.Year, rrrrr.Month, rrrrr.Day);
                    }
                    catch
                    {

                    }
                }
            }

            // Passengers are filled only when an itinerary exists, because they need the segments
            // and remarks produced here. This call also replaces the empty flightsV.
            if (ff != null)
            {
                GdsRemark[] gRem;
                FillSegmentsAndRemarks(ff, out flightsV, out gRem, out GdsSegment[] segments);

                FillPassengers(b, tt, ffG, segments, gRem);
            }
        }

        List<PaxOnSegment> paxSeg = null;
        List<PassengerBaggage> bag = null;

        if (readParts == null || (readParts & GdsBookingPartEnum.Baggage) > 0)
        {
            bag = ReadBaggageInformation(b, r, flightsV);

            if (bag != null && bag.Count > 0)
            {
                FillBaggageList(bag);

                // GdsKnownBag holds one entry per passenger in passenger order, with null where no
                // baggage has that passenger's ID.
                var ff2 = from o in b.GdsPassengers select bag.Find(g => g.PassengerID == o.PaxID);

                b.GdsKnownBag = ff2.ToArray();
            }
        }

        if (readParts == null || (readParts & GdsBookingPartEnum.General) > 0)
        {

            // pt may be null here when no additional PNR data was read.
            FillEmailList(r.travelItineraryInfo.otherDataFreetext, pt, b);

            FillDocumentList(r.travelItineraryInfo.dataElementMaster);

            FillPhoneList(r.travelItineraryInfo.otherDataFreetext, b);

            ReadRemarks(r, b);

            b.GdsSeatRequest = ReadSeatInformation(r);

            // This is the only step that sets paxSeg. Without the General part, the baggage
            // linking in the pricing step is skipped.
            ReadCancelInformation(r, b, ref paxSeg);

            ReadAddressInformation(r, b);
        }

        if (readParts == null || (readParts & GdsBookingPartEnum.Pricing) > 0)
        {
            // Mini rules are read first because ReadPQList takes them along with the segment
            // descriptors and the creation-date override.
            var mkt = ReadMiniRule(r, b);
            var pq = ReadPQList(r, b, mkt, flightsV, utcPqCreationDateWorkAround);

            // Linking runs only when baggage, pax-on-segment data and pricing entries are all
            // present.
            if (bag != null && paxSeg != null && pq != null)
            {
                foreach (var q in pq)
                {
                    if (q.BaggageIncluded == null)
                    {
                        continue;
                    }

                    foreach (var i in q.BaggageIncluded)
                    {
                        PaxOnSegment pas = null;

                        // The first entry with the same passenger ID whose segments include the
                        // priced segment number is chosen.
                        foreach (var z in paxSeg)
                        {
                            if (z.PaxId == i.PassengerID)
                            {
                                if (z.Segments.ToList().Exists(u => u.GdsFlightSegmentId == q.FlightSegmentNumber))
                                {
                                    pas = z;

                                    break;
                                }
                            }
                        }

                        if (pas != null)
                        {
                            // Each piece copies the checked-in flag. The award flag is set only
                            // when an award status is non-blank, so otherwise the piece's own
                            // value stays.
                            foreach (var piece in i.Pieces)
                            {
                                piece.CheckedIn = pas.CheckedIn;

                                if (!string.IsNullOrWhiteSpace(pas.AwardStatus))
                                {
                                    piece.BaggageAward = Utils.IsPremiumAwardOrLessAwardStatus(pas.AwardStatus);
                                }
                            }
                        }
                    }
                }
            }
            // This is stored even when null.
            b.LastGQEntries = pq;

            if (pq != null)
            {
                // Only fixed entries are kept. With no pricing list the result is an empty array
                // rather than null.
                var rr = from o in pq where o.IsFixed select o;
                b.GdsFixedPricingQualifiers = rr.ToArray();
            }
            else
            {
                b.GdsFixedPricingQualifiers = new GdsFixedPQ[0];
            }
        }

        // On success a partial read reports Found as false and BookingFound as null, the same as
        // partial-read error results.
        return new FillDataResult { BookingFound = readParts == null ? Boolean.TRUE : null, Found = readParts == null ? true : false };
    }
}
