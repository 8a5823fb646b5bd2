using System.Text;
using BelbeRix;
using EVDEFEN.Messaging;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor;

/// <summary>
/// Payload of OptimizationEvent. Wire layout: base body (raise time and host), then the JSON length
/// as 4 bytes, then the UTF-8 JSON of the optimization details.
/// </summary>
public class OptimizationEventData : EventDataBase
{
    public class Details
    {
        public string[] OptimizedSegmentKeys { get; set; }
        public string Pnr { get; set; }
        public Guid OptimizationGuid { get; set; }

        /// <summary>
        /// The run info a scheme instance started by this event carries: the details as JSON.
        /// </summary>
        public override string ToString() => JsonHelper.ObjectToJson(this);
    }

    private const char KeySeparator = '|';

    /// <summary>
    /// Key of a segment whose class the optimization changed: carrier, flight number, departure
    /// date, origin and destination, so other bookings on the same flight can be found.
    /// </summary>
    public static string EncodeOptimizedSegmentKey(GdsSegmentRebook segment) =>
        string.Join(KeySeparator,
            segment.MarketingCarrierCode?.Trim(),
            segment.FlightNumber?.Trim(),
            segment.DepartureTime.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture),
            segment.DepartureCode?.Trim(),
            segment.ArrivalCode?.Trim());

    /// <summary>
    /// Reads a key made by EncodeOptimizedSegmentKey; false when it has another shape.
    /// </summary>
    public static bool DecodeOptimizedSegmentKey(string key, out string carrier, out string flightNumber, out DateTime date, out string originCity, out string destinationCity)
    {
        carrier = flightNumber = originCity = destinationCity = null;
        date = default;
        var parts = key?.Split(KeySeparator);
        if (parts is not { Length: 5 } ||
            !DateTime.TryParseExact(parts[2], "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date))
            return false;
        carrier = parts[0];
        flightNumber = parts[1];
        originCity = parts[3];
        destinationCity = parts[4];
        return true;
    }

    /// <summary>
    /// The run info to start the schemes of other bookings with (see Details.ToString).
    /// </summary>
    public Details GetRequestRunInfo() => new Details
    {
        OptimizedSegmentKeys = OptimizedSegmentKeys,
        Pnr = Pnr,
        OptimizationGuid = OptimizationGuid
    };

    /// <summary>
    /// The details a scheme instance's run info holds when an optimization event started it;
    /// null for any other run info.
    /// </summary>
    public static Details DecodeRequestRunInfo(string requestRunInfo)
    {
        if (string.IsNullOrWhiteSpace(requestRunInfo) || !requestRunInfo.TrimStart().StartsWith('{'))
            return null;
        try
        {
            return requestRunInfo.JsonToObject<Details>();
        }
        catch (Newtonsoft.Json.JsonException)
        {
            return null;
        }
    }

    public OptimizationEventData(DateTimeOffset timestamp, string[] optimizedSegmentKeys, string pnr, Guid optimizationGuid)
        : base(timestamp)
    {
        OptimizedSegmentKeys = optimizedSegmentKeys;
        Pnr = pnr;
        OptimizationGuid = optimizationGuid;
    }

    private OptimizationEventData(BaseBody baseBody, Details details)
        : base(baseBody)
    {
        OptimizedSegmentKeys = details?.OptimizedSegmentKeys;
        Pnr = details?.Pnr;
        OptimizationGuid = details?.OptimizationGuid ?? Guid.Empty;
    }

    public string[] OptimizedSegmentKeys { get; }

    public string Pnr { get; }

    public Guid OptimizationGuid { get; }

    public override byte[] GetBody()
    {
        byte[] json = Encoding.UTF8.GetBytes(JsonHelper.ObjectToJson(new Details
        {
            OptimizedSegmentKeys = OptimizedSegmentKeys,
            Pnr = Pnr,
            OptimizationGuid = OptimizationGuid
        }));
        byte[] res = new byte[BaseBodyLen + sizeof(int) + json.Length];

        int pos = WriteBaseBody(res);
        BitConverter.GetBytes(json.Length).CopyTo(res, pos); pos += sizeof(int);
        json.CopyTo(res, pos);

        return res;
    }

    /// <summary>
    /// Reads the fields in the order GetBody writes them.
    /// </summary>
    public static OptimizationEventData Parse(byte[] body)
    {
        BaseBody baseBody = ParseBaseBody(body, out int pos);
        int len = BitConverter.ToInt32(body, pos); pos += sizeof(int);
        var details = len == 0 ? null : Encoding.UTF8.GetString(body, pos, len).JsonToObject<Details>();

        return new OptimizationEventData(baseBody, details);
    }
}
