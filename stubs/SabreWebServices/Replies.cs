// Stand-in for Sabre Web Services (SOAP) for the Sabre adapter's tests and runs: builds TravelItineraryReadRS from a PNR, and the ApplicationResults of the replies.
using System.Globalization;
using webservices.sabre;

namespace SabreWebServices;

public static class Replies
{
    private static readonly TimeZoneInfo HostZone = FindHostZone();

    /// <summary>The host's clock: Sabre writes its times in US Central time.</summary>
    public static DateTime HostNow() => TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, HostZone);

    /// <summary>
    /// The PNR as TravelItineraryReadRS shows it: record locator and source (PCCs, agent,
    /// creation and update times), names with their e-mails, phones, air segments by departure
    /// (segment numbers in that order), the ticketing field and remarks.
    /// </summary>
    public static TravelItineraryReadRS Itinerary(Pnr pnr, string aaaPcc)
    {
        var segments = pnr.Segments.OrderBy(s => s.Departure).ToList();
        return new TravelItineraryReadRS
        {
            Version = "3.10.0",
            ApplicationResults = Success<ApplicationResults>(pnr.Locator == null ? "*A" : "*" + pnr.Locator),
            TravelItinerary = new TravelItineraryReadRSTravelItinerary
            {
                ItineraryRef = new TravelItineraryReadRSTravelItineraryItineraryRef
                {
                    ID = pnr.Locator,
                    Source = new TravelItineraryReadRSTravelItineraryItineraryRefSource
                    {
                        AAA_PseudoCityCode = aaaPcc,
                        CreateDateTime = Time(pnr.CreatedLocal),
                        CreationAgent = pnr.CreationAgent,
                        HomePseudoCityCode = pnr.HomePcc,
                        PseudoCityCode = pnr.Pcc,
                        ReceivedFrom = pnr.ReceivedFrom,
                        LastUpdateDateTime = pnr.Locator == null ? null : Time(pnr.UpdatedLocal),
                    }
                },
                CustomerInfo = new TravelItineraryReadRSTravelItineraryCustomerInfo
                {
                    PersonName = pnr.Passengers.Select((p, i) => new TravelItineraryReadRSTravelItineraryCustomerInfoPersonName
                    {
                        RPH = (i + 1).ToString(CultureInfo.InvariantCulture),
                        NameNumber = HostNameNumber(p.NameNumber),
                        PassengerType = p.Type,
                        NameReference = p.NameReference,
                        WithInfant = p.Infant ? "true" : "false",
                        Surname = p.Surname,
                        GivenName = p.GivenName,
                        Email = pnr.Emails.Where(e => e.NameNumber == null ? i == 0 : e.NameNumber == p.NameNumber)
                            .Select(e => new TravelItineraryReadRSTravelItineraryCustomerInfoPersonNameEmail { Type = e.Type, Value = e.Address })
                            .ToArray() is { Length: > 0 } emails ? emails : null,
                    }).ToArray(),
                    ContactNumbers = pnr.Phones.Count == 0 ? null : pnr.Phones.Select((p, i) => new TravelItineraryReadRSTravelItineraryCustomerInfoContactNumber
                    {
                        RPH = (i + 1).ToString("000", CultureInfo.InvariantCulture),
                        Phone = p.Number + (p.UseType == null ? "" : "-" + p.UseType) + (p.NameNumber == null ? "" : "-" + p.NameNumber),
                    }).ToArray(),
                },
                ItineraryInfo = new TravelItineraryReadRSTravelItineraryItineraryInfo
                {
                    ReservationItems = segments.Count == 0 ? null : segments.Select((s, i) => new TravelItineraryReadRSTravelItineraryItineraryInfoItem
                    {
                        RPH = (i + 1).ToString(CultureInfo.InvariantCulture),
                        FlightSegment = new[] { Flight(s, i + 1) },
                    }).ToArray(),
                    Ticketing = pnr.TicketTimeLimit == null ? null : new[]
                    {
                        new TravelItineraryReadRSTravelItineraryItineraryInfoTicketing { RPH = "01", TicketTimeLimit = pnr.TicketTimeLimit }
                    },
                },
                RemarkInfo = pnr.Remarks.Count == 0 ? null : pnr.Remarks.Select((r, i) => new TravelItineraryReadRSTravelItineraryRemark
                {
                    RPH = (i + 1).ToString("000", CultureInfo.InvariantCulture),
                    Type = r.Type,
                    Code = r.Code,
                    Text = r.Text,
                }).ToArray(),
            }
        };
    }

    private static TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegment Flight(AirSegment s, int number) => new()
    {
        SegmentNumber = number.ToString("0000", CultureInfo.InvariantCulture),
        // The departure carries its year; the arrival, as the host writes it, does not.
        DepartureDateTime = s.Departure.ToString("yyyy-MM-ddTHH:mm", CultureInfo.InvariantCulture),
        ArrivalDateTime = s.Arrival?.ToString("MM-ddTHH:mm", CultureInfo.InvariantCulture),
        SegmentBookedDate = s.BookedLocal.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture),
        FlightNumber = s.FlightNumber.PadLeft(4, '0'),
        NumberInParty = s.Seats.ToString("00", CultureInfo.InvariantCulture),
        ResBookDesigCode = s.BookingClass,
        Status = s.Status,
        eTicket = true,
        eTicketSpecified = true,
        OriginLocation = new TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentOriginLocation { LocationCode = s.From },
        DestinationLocation = new TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentDestinationLocation { LocationCode = s.To },
        MarketingAirline = new TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentMarketingAirline
        {
            Code = s.Carrier,
            FlightNumber = s.FlightNumber.PadLeft(4, '0'),
        },
    };

    /// <summary>"1.1" as the host writes it: "01.01".</summary>
    private static string HostNameNumber(string number) =>
        string.Join(".", number.Split('.').Select(n => n.PadLeft(2, '0')));

    private static string Time(DateTime local) => local.ToString("yyyy-MM-ddTHH:mm", CultureInfo.InvariantCulture);

    public static T Success<T>(string? hostCommand) where T : ApplicationResults, new() => new()
    {
        status = CompletionCodes.Complete,
        Success = new[] { new ProblemInformation { timeStamp = DateTime.UtcNow, timeStampSpecified = true, SystemSpecificResults = Command(hostCommand) } },
    };

    public static T Error<T>(string? hostCommand, string text) where T : ApplicationResults, new() => new()
    {
        status = CompletionCodes.NotProcessed,
        Error = new[] { Problem(hostCommand, text, "ERR.SWS.HOST.ERROR_IN_RESPONSE") },
    };

    public static ProblemInformation Problem(string? hostCommand, string text, string code) => new()
    {
        type = ErrorType.BusinessLogic,
        typeSpecified = true,
        timeStamp = DateTime.UtcNow,
        timeStampSpecified = true,
        SystemSpecificResults = new[]
        {
            new SystemSpecificResults
            {
                HostCommand = hostCommand == null ? null : new HostCommand { Value = hostCommand },
                Message = new[] { new MessageCondition2 { code = code, Value = text } },
                ShortText = text,
            }
        },
    };

    private static SystemSpecificResults[]? Command(string? hostCommand) =>
        hostCommand == null ? null : new[] { new SystemSpecificResults { HostCommand = new HostCommand { Value = hostCommand } } };

    public static ApplicationResults11 PdSuccess() => new()
    {
        status = CompletionCodes.Complete,
        Success = new[] { new ProblemInformation2 { timeStamp = DateTime.UtcNow, timeStampSpecified = true } },
    };

    public static ApplicationResults11 PdError(string hostCommand, string text) => new()
    {
        status = CompletionCodes.NotProcessed,
        Error = new[]
        {
            new ProblemInformation2
            {
                type = ErrorType1.BusinessLogic,
                typeSpecified = true,
                timeStamp = DateTime.UtcNow,
                timeStampSpecified = true,
                SystemSpecificResults = new[]
                {
                    new SystemSpecificResults1
                    {
                        HostCommand = new HostCommand11 { Value = hostCommand },
                        Message = new[] { new MessageCondition11 { code = "ERR.SWS.HOST.ERROR_IN_RESPONSE", Value = text } },
                        ShortText = text,
                    }
                },
            }
        },
    };

    private static TimeZoneInfo FindHostZone()
    {
        try { return TimeZoneInfo.FindSystemTimeZoneById("America/Chicago"); }
        catch (TimeZoneNotFoundException) { return TimeZoneInfo.Utc; }
    }
}
