/*
 * Maps a Travelport universal record onto a GDS booking held in memory. Both public overloads call
 * one core method. That method first checks the record and the PNR and copies header data. It then
 * rebuilds passengers, air segments, remarks and the ticketing time limit in that order; each is
 * guarded by the requested part flags, except remarks, which are replaced whenever the record
 * carries them. The session supplies the provider code that selects the reservation info, the
 * current office, the GDS type for cabin mapping and the pricing time limit. The result is either
 * the filled booking or an error or mismatch status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

public static partial class UniversalRecordProcessor
{
    /// <summary>
    /// A ticket number in SSR or remark text: 13 digits, an optional coupon (C1) and an optional
    /// conjunction range (123-456).
    /// </summary>
    [GeneratedRegex(@"(?<no>\d{13})(?:C(?<coupon>\d))?/?(?<conj>\d{3}-\d{3})?")]
    private static partial Regex TktNumberRegexInstance();

    /// <summary>
    /// Exposes the source-generated matcher as a property; the generated method hands back one
    /// cached instance.
    /// </summary>
    private static Regex TktNumberRegex => TktNumberRegexInstance();

    /// <summary>
    /// The changed booking parts narrow the read: passengers, segments and the ticketing time
    /// limit are refreshed only when their part is named (all parts when All is given).
    /// </summary>
    public static Task<FillDataResult> ProcessUniversalRecordAsync(DataContext context, UniversalRecord record, GdsBooking book, UapiSessionBase session, Serilog.ILogger logger, GdsBookingPartEnum changedParts, CancellationToken ct) =>
        ProcessUniversalRecordCoreAsync(context, record, book, session, logger, changedParts, ct);

    /// <summary>
    /// Fills the booking from a universal record: the provider locator (the record must be the
    /// booking's), the universal record locator, the creation date and office, the passengers
    /// with their e-mails, the air segments, the general remarks and the ticketing time limit.
    /// The booking is not saved here.
    /// </summary>
    public static Task<FillDataResult> ProcessUniversalRecordAsync(DataContext context, UniversalRecord record, GdsBooking book, UapiSessionBase session, Serilog.ILogger logger, CancellationToken ct) =>
        ProcessUniversalRecordCoreAsync(context, record, book, session, logger, GdsBookingPartEnum.All, ct);

    private static async Task<FillDataResult> ProcessUniversalRecordCoreAsync(DataContext context, UniversalRecord record, GdsBooking book, UapiSessionBase session, Serilog.ILogger logger, GdsBookingPartEnum parts, CancellationToken ct)
    {
        // A missing booking throws, but a missing record is returned as an error result carrying
        // the session's last command error when one is set.
        if (book == null) throw new ArgumentNullException(nameof(book));
        if (record == null)
            return new FillDataResult(FillDataResultStatusEnum.Error, session?.LastCommandError ?? "No universal record.");

        // The answer time is stamped before the PNR check, so even a mismatch result leaves it
        // updated.
        book.WSAnswerDateUtc = DateTime.UtcNow;

        // Prefers the reservation info whose provider code equals the session's GDS code and
        // otherwise takes the first. For example, with infos for 1G and 1V and a session code of
        // 1V, the 1V entry is used.
        var providerInfo = record.ProviderReservationInfo?.FirstOrDefault(p => p.ProviderCode == session.GdsCode)
                           ?? record.ProviderReservationInfo?.FirstOrDefault();
        var pnr = providerInfo?.LocatorCode;
        // An empty booking PNR adopts the record's locator. A different non-empty locator returns
        // before anything else on the booking changes. An empty record locator never counts as a
        // mismatch.
        if (string.IsNullOrEmpty(book.PNR)) book.PNR = pnr;
        else if (!string.IsNullOrEmpty(pnr) && book.PNR != pnr)
            return new FillDataResult(true, $"PNR {pnr} of the universal record doesn't match PNR {book.PNR} of the booking");

        // A blank universal record locator keeps any TravelportId already on the booking.
        if (!string.IsNullOrWhiteSpace(record.LocatorCode))
            book.TravelportId = record.LocatorCode;

        // Creation date order: the provider's date when it is not default, then the record's date
        // when flagged specified, else the booking's existing date.
        var created = providerInfo != null && providerInfo.CreateDate != default ? providerInfo.CreateDate
            : record.CreateDateSpecified ? record.CreateDate : book.BookDateUtc;
        // Only Local values are converted; Utc and Unspecified values pass through unchanged.
        var createdUtc = created.Kind == DateTimeKind.Local ? created.ToUniversalTime() : created;
        // Existing creation and home offices win over the session's. For example, CreationPcc
        // null, HomePCC X and session PCC Y give creation Y and home X.
        var pcc = session.CurrentPCC ?? book.CreationPcc;
        book.SetBookInitialData(context, createdUtc, book.CreationPcc ?? pcc, book.HomePCC ?? pcc, bookDate: null);

        if (parts.HasFlag(GdsBookingPartEnum.Passengers))
        {
            var emails = new List<EmailInfo>();
            var passengers = new List<GdsPassenger>();
            foreach (var traveler in record.BookingTraveler ?? [])
            {
                var name = traveler.BookingTravelerName;
                // The traveler key becomes the passenger key. A middle name is appended to the
                // first name with a space, and a missing traveler type defaults to ADT.
                var pax = new GdsPassenger(book.Id, traveler.Key)
                {
                    LastName = name?.Last,
                    FirstName = string.IsNullOrWhiteSpace(name?.Middle) ? name?.First : $"{name.First} {name.Middle}",
                    OriginalPaxType = string.IsNullOrWhiteSpace(traveler.TravelerType) ? "ADT" : traveler.TravelerType,
                };
                // Print name is LAST/FIRST plus an optional prefix, e.g. DOE/JANE MRS.
                pax.PrintName = $"{pax.LastName}/{pax.FirstName}{(string.IsNullOrWhiteSpace(name?.Prefix) ? "" : " " + name.Prefix)}";
                // Only the first traveler in record order is marked as the booking owner.
                pax.BookOwner = passengers.Count == 0;
                passengers.Add(pax);

                // E-mails from all travelers are gathered into one list, and blank addresses are
                // dropped.
                foreach (var email in traveler.Email ?? [])
                    if (!string.IsNullOrWhiteSpace(email.EmailID))
                        emails.Add(new EmailInfo(email.EmailID, email.Comment, email.Type, EmailInfoSourceEnum.GdsPnr));
            }
            // Passengers and e-mails are replaced together in one call.
            book.SetPassengers(passengers, emails.ToArray());
        }

        if (parts.HasFlag(GdsBookingPartEnum.Segments))
        {
            var segments = new List<GdsSegment>();
            // Air segments from every item are flattened in record order and numbered from 1.
            foreach (var airSegment in (record.Items ?? []).Where(r => r.AirSegment != null).SelectMany(r => r.AirSegment))
            {
                var segment = new GdsFlightSegment(book.Id, airSegment.Key, segments.Count + 1)
                {
                    DepartureCode = airSegment.Origin,
                    ArrivalCode = airSegment.Destination,
                    DepartureDateTime = TravelportDataHelper.GetDateTimeOffset(airSegment.DepartureTime)?.DateTime ?? DateTime.MinValue,
                    ArrivalDateTime = TravelportDataHelper.GetDateTimeOffset(airSegment.ArrivalTime)?.DateTime ?? DateTime.MinValue,
                    Status = airSegment.Status,
                    MarketingCarrierCode = airSegment.Carrier,
                    FlightNumber = airSegment.FlightNumber,
                    ReservationClassCode = airSegment.ClassOfService,
                    CabinClass = TravelportDataHelper.GetCabinClass(airSegment.CabinClass, session.GDSType),
                    AirEquipType = airSegment.Equipment,
                };
                segments.Add(segment);
            }
            book.SetSegments(segments);
            // Segments are ordered by departure time, so one with an unreadable time, which holds
            // MinValue, sorts first. With no segments, the departure code is left as it was.
            var first = segments.OfType<GdsFlightSegment>().OrderBy(s => s.DepartureDateTime).FirstOrDefault();
            if (first != null) book.DepartureCode = first.DepartureCode;
        }

        // Blank remarks are skipped. When the record has no remark list, the booking's remarks are
        // left untouched.
        if (record.GeneralRemark != null)
            book.SetRemarks(record.GeneralRemark
                .Where(r => !string.IsNullOrWhiteSpace(r.RemarkData))
                .Select(r => GdsRemark.Basic(r.Key, null, r.RemarkData, r.Category))
                .ToArray(), null);

        if (parts.HasFlag(GdsBookingPartEnum.Ttl))
        {
            // The session's pricing time limit and its info are passed along. A null result leaves
            // the booking's current limit in place.
            var ttl = await GetTtlByUniversalRecordAsync(context, record, book, logger, session.PricingTicketingTimeLimit,
                session.PricingTicketingTimeLimitInfo, ct).ConfigureAwait(false);
            if (ttl != null) book.SetTtl(context, ttl);
        }

        logger?.Debug("ProcessUniversalRecordAsync filled {Pnr} from universal record {Ur}, parts {Parts}", book.PNR, record.LocatorCode, parts);
        return new FillDataResult(book);
    }
}
