// Stand-in for Travelport Universal API (uAPI, SOAP) for the Travelport adapter's tests and runs: the in-memory reservation store, and the universal record replies built from it with the generated uAPI classes.
using System.Collections.Concurrent;
using System.Globalization;
using System.Security.Cryptography;
using webservices.travelport;

namespace TravelportUapi;

public sealed class RecordStore
{
    /// <summary>Record locators use letters and digits without the look-alikes (0/O, 1/I).</summary>
    private const string LocatorChars = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
    private readonly ConcurrentDictionary<string, Reservation> _byLocator = new();
    private readonly ConcurrentDictionary<string, Reservation> _byUniversalLocator = new();

    /// <summary>
    /// Keeps a booking made in the host and returns its 6-character record locator; the universal
    /// record and the air reservation get locators of their own. A booking needs a provider code,
    /// at least one traveller with both names, and complete air segments.
    /// </summary>
    public string Add(Reservation reservation)
    {
        if (reservation.ProviderCode is not ("1G" or "1V" or "1P"))
            throw new ArgumentException($"Unknown provider {reservation.ProviderCode}", nameof(reservation));
        if (reservation.Travelers.Count == 0 || reservation.Travelers.Any(t => string.IsNullOrWhiteSpace(t.Last) || string.IsNullOrWhiteSpace(t.First)))
            throw new ArgumentException("A reservation needs travellers with surname and given name", nameof(reservation));
        if (reservation.Segments.Any(s => string.IsNullOrWhiteSpace(s.Carrier) || string.IsNullOrWhiteSpace(s.FlightNumber)
                || s.Origin?.Length != 3 || s.Destination?.Length != 3 || s.Arrival < s.Departure))
            throw new ArgumentException("Incomplete air segment", nameof(reservation));

        var stored = new Reservation
        {
            ProviderCode = reservation.ProviderCode, Pcc = reservation.Pcc.ToUpperInvariant(), CreatedUtc = reservation.CreatedUtc.ToUniversalTime(),
            Travelers = reservation.Travelers.Select(t => t with { Last = t.Last.ToUpperInvariant(), First = t.First.ToUpperInvariant() }).ToList(),
            Segments = reservation.Segments.Select(s => s with { Carrier = s.Carrier.ToUpperInvariant(), Origin = s.Origin.ToUpperInvariant(), Destination = s.Destination.ToUpperInvariant() }).ToList(),
            Remarks = reservation.Remarks.ToList(),
            AirLocator = NewLocator(),
        };
        while (true)
        {
            stored.Locator = NewLocator();
            if (_byLocator.TryAdd(stored.Locator, stored)) break;
        }
        while (true)
        {
            stored.UniversalLocator = NewLocator();
            if (_byUniversalLocator.TryAdd(stored.UniversalLocator, stored)) break;
        }
        return stored.Locator;
    }

    /// <summary>The universal record locator of a stored PNR, or null.</summary>
    public string? UniversalLocatorOf(string locator) => _byLocator.TryGetValue(locator, out var r) ? r.UniversalLocator : null;

    /// <summary>
    /// UniversalRecordImportReq: the host's PNR (provider code and locator) into its universal
    /// record. A universal record locator, when sent, must be the PNR's.
    /// </summary>
    public object Import(UniversalRecordImportReq request)
    {
        if (string.IsNullOrWhiteSpace(request.ProviderLocatorCode) || request.ProviderLocatorCode.Length != 6)
            return new SoapError("Invalid length for Provider Locator Code");
        if (!_byLocator.TryGetValue(request.ProviderLocatorCode.ToUpperInvariant(), out var reservation) || reservation.ProviderCode != request.ProviderCode
            || (!string.IsNullOrEmpty(request.UniversalRecordLocatorCode) && request.UniversalRecordLocatorCode != reservation.UniversalLocator))
            return new SoapError("No provider reservation to import.");
        lock (reservation)
            reservation.Imported = true;
        // ResponseTime is fixed here, 12 for an import and 9 for a retrieve, whereas uAPI gives
        // the time it spent processing the request.
        return new UniversalRecordImportRsp { TraceId = request.TraceId, TransactionId = TransactionId(), ResponseTime = "12", UniversalRecord = Record(reservation) };
    }

    /// <summary>UniversalRecordRetrieveReq: a universal record by its locator, or by its provider reservation.</summary>
    public object Retrieve(UniversalRecordRetrieveReq request)
    {
        Reservation? reservation = null;
        switch (request.Item)
        {
            case string urLocator:
                _byUniversalLocator.TryGetValue(urLocator.Trim().ToUpperInvariant(), out reservation);
                break;
            case UniversalRecordRetrieveReqProviderReservationInfo provider when provider.ProviderLocatorCode != null:
                if (_byLocator.TryGetValue(provider.ProviderLocatorCode.ToUpperInvariant(), out reservation) && reservation.ProviderCode != provider.ProviderCode)
                    reservation = null;
                break;
            default:
                return new SoapError("UniversalRecordLocatorCode or ProviderReservationInfo is required");
        }
        if (reservation == null)
            return new SoapError("Universal Record not found");
        if (!string.IsNullOrEmpty(request.TravelerLastName)
            && !reservation.Travelers.Any(t => string.Equals(t.Last, request.TravelerLastName, StringComparison.OrdinalIgnoreCase)))
            return new SoapError("Universal Record not found");
        return new UniversalRecordRetrieveRsp { TraceId = request.TraceId, TransactionId = TransactionId(), ResponseTime = "9", UniversalRecord = Record(reservation) };
    }

    /// <summary>The universal record as uAPI gives it: travellers, the provider reservation, the air reservation and its segments, general remarks.</summary>
    private static UniversalRecord Record(Reservation r)
    {
        const string providerKey = "prv-1";
        var travelerKeys = r.Travelers.Select((_, i) => $"trv-{i + 1}").ToArray();
        var created = r.CreatedUtc.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture);
        return new UniversalRecord
        {
            LocatorCode = r.UniversalLocator,
            Version = "1",
            Status = "Active",
            CreateDate = r.CreatedUtc,
            CreateDateSpecified = true,
            BookingTraveler = r.Travelers.Select((t, i) => new BookingTraveler1
            {
                Key = travelerKeys[i],
                TravelerType = t.Type,
                BookingTravelerName = new BookingTravelerName1 { First = t.First, Last = t.Last },
                Email = t.Email == null ? null : [new Email1 { Key = $"eml-{i + 1}", Type = "Home", EmailID = t.Email }],
            }).ToArray(),
            ProviderReservationInfo =
            [
                new ProviderReservationInfo
                {
                    Key = providerKey, ProviderCode = r.ProviderCode, LocatorCode = r.Locator, OwningPCC = r.Pcc,
                    CreateDate = r.CreatedUtc, ModifiedDate = r.CreatedUtc,
                    HostCreateDate = r.CreatedUtc.Date, HostCreateDateSpecified = true,
                    Imported = r.Imported, ImportedSpecified = true,
                },
            ],
            Items =
            [
                new AirReservation
                {
                    LocatorCode = r.AirLocator, CreateDate = created, ModifiedDate = created,
                    BookingTravelerRef = travelerKeys.Select(k => new BookingTravelerRef1 { Key = k }).ToArray(),
                    ProviderReservationInfoRef = [new ProviderReservationInfoRef1 { Key = providerKey }],
                    AirSegment = r.Segments.Select((s, i) => new AirSegment
                    {
                        Key = $"seg-{i + 1}", Group = 0, TravelOrder = (i + 1).ToString(CultureInfo.InvariantCulture),
                        Carrier = s.Carrier, FlightNumber = s.FlightNumber, ClassOfService = s.ClassOfService, CabinClass = s.Cabin,
                        Origin = s.Origin, Destination = s.Destination,
                        DepartureTime = s.Departure.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz", CultureInfo.InvariantCulture),
                        ArrivalTime = s.Arrival.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz", CultureInfo.InvariantCulture),
                        FlightTime = ((int)(s.Arrival - s.Departure).TotalMinutes).ToString(CultureInfo.InvariantCulture),
                        Status = s.Status, Equipment = s.Equipment, ProviderCode = r.ProviderCode,
                        ProviderReservationInfoRef = providerKey,
                    }).ToArray(),
                },
            ],
            GeneralRemark = r.Remarks.Count == 0 ? null : r.Remarks.Select((text, i) => new GeneralRemark1
            {
                Key = $"rmk-{i + 1}", Category = "FT", TypeInGds = "Basic", ProviderReservationInfoRef = providerKey,
                ProviderCode = r.ProviderCode, RemarkData = text,
            }).ToArray(),
        };
    }

    private static string NewLocator() => RandomNumberGenerator.GetString(LocatorChars, 6);

    private static string TransactionId() => RandomNumberGenerator.GetHexString(32);
}

/// <summary>A business error: sent back as a SOAP fault (Server.Business), as uAPI does.</summary>
public sealed record SoapError(string Message);
