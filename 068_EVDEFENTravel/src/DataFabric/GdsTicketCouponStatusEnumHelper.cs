/*
 * Translates coupon status codes from several reservation systems into the shared
 * GdsTicketCouponStatusEnum and back, and turns enum values into display text. Each system has a
 * private lookup table. GetStatuses picks the table for a GdsEnum value, and DecodeStatus and
 * EncodeStatus both go through it, while DecodeStatusAmadeusNdc reads its own table directly. The
 * per-system Decode wrappers only fix the GdsEnum argument. The tables are only read after static
 * initialisation, and the Galileo lookup builds a new merged dictionary on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric;

public static class GdsTicketCouponStatusEnumHelper
{
    /// <summary>
    /// Amadeus codes, keyed by the exact string the system sends. Lookups use the default
    /// case-sensitive comparer, so "ok" does not match "OK". "Q" maps to Unknown, so a Q code
    /// decodes without the fatal log entry that an unlisted code produces.
    /// </summary>
    private static readonly IDictionary<string, GdsTicketCouponStatusEnum> _amadeusStatuses = new Dictionary<string, GdsTicketCouponStatusEnum>
    {
        {"701", GdsTicketCouponStatusEnum.CouponNotification},
        {"AL", GdsTicketCouponStatusEnum.AirportControl},
        {"B", GdsTicketCouponStatusEnum.Used},
        {"BD", GdsTicketCouponStatusEnum.Boarded},
        {"CK", GdsTicketCouponStatusEnum.CheckedIn},
        {"E", GdsTicketCouponStatusEnum.Exchanged},
        {"I", GdsTicketCouponStatusEnum.OriginalIssue},
        {"IO", GdsTicketCouponStatusEnum.IrregularOperations},
        {"NAV", GdsTicketCouponStatusEnum.NotAvailable},
        {"OK", GdsTicketCouponStatusEnum.Confirmed},
        {"PE", GdsTicketCouponStatusEnum.PrintExchange},
        {"PR", GdsTicketCouponStatusEnum.Printed},
        {"RF", GdsTicketCouponStatusEnum.Refunded},
        {"RQ", GdsTicketCouponStatusEnum.Requested},
        {"V", GdsTicketCouponStatusEnum.Void},
        {"S", GdsTicketCouponStatusEnum.Suspended},
        {"CLO", GdsTicketCouponStatusEnum.Closed},
        {"Q", GdsTicketCouponStatusEnum.Unknown}
    };


    /// <summary>
    /// Single-letter NDC codes, read only by DecodeStatusAmadeusNdc. GetStatuses returns
    /// _ndc1f_Statuses for GdsEnum.AmadeusNdc, so this table plays no part in EncodeStatus or
    /// DecodeNDC1F. For example, "A" gives AirportControl here, but it is not a key in the other
    /// NDC table.
    /// </summary>
    private static readonly IDictionary<string, GdsTicketCouponStatusEnum> _amadeusNdcStatuses = new Dictionary<string, GdsTicketCouponStatusEnum>
    {
        {"A", GdsTicketCouponStatusEnum.AirportControl},
        {"C", GdsTicketCouponStatusEnum.CheckedIn},
        {"E", GdsTicketCouponStatusEnum.Exchanged},
        {"F", GdsTicketCouponStatusEnum.Used},
        {"G", GdsTicketCouponStatusEnum.CarrierModified},
        {"I", GdsTicketCouponStatusEnum.IrregularOperations},
        {"L", GdsTicketCouponStatusEnum.Boarded},
        {"N", GdsTicketCouponStatusEnum.CouponNotification},
        {"O", GdsTicketCouponStatusEnum.OriginalIssue},
        {"P", GdsTicketCouponStatusEnum.Printed},
        {"R", GdsTicketCouponStatusEnum.Refunded},
        {"S", GdsTicketCouponStatusEnum.Suspended},
        {"U", GdsTicketCouponStatusEnum.NotAvailable},
        {"V", GdsTicketCouponStatusEnum.Void},
        {"X", GdsTicketCouponStatusEnum.PrintExchange},
        {"Z", GdsTicketCouponStatusEnum.Closed}
    };

    /// <summary>
    /// Sabre codes. Several keys share a value: OPEN, REAC and OK all decode to OriginalIssue, and
    /// ACTL and CTRL both decode to AirportControl. Encoding OriginalIssue therefore yields all
    /// three keys joined. Asterisks appears only in this table, for the "****" code.
    /// </summary>
    private static readonly IDictionary<string, GdsTicketCouponStatusEnum> _sabreStatuses = new Dictionary<string, GdsTicketCouponStatusEnum>
    {
        {"VOID", GdsTicketCouponStatusEnum.Void},
        {"RFND", GdsTicketCouponStatusEnum.Refunded},
        {"EXCH", GdsTicketCouponStatusEnum.Exchanged},
        {"OPEN", GdsTicketCouponStatusEnum.OriginalIssue},
        {"USED", GdsTicketCouponStatusEnum.Used},
        {"REAC", GdsTicketCouponStatusEnum.OriginalIssue},
        {"CKIN", GdsTicketCouponStatusEnum.CheckedIn},
        {"UNKN", GdsTicketCouponStatusEnum.Unknown},
        {"ACTL", GdsTicketCouponStatusEnum.AirportControl},
        {"CTRL", GdsTicketCouponStatusEnum.AirportControl},
        {"PRTD", GdsTicketCouponStatusEnum.Printed},
        {"SUSP", GdsTicketCouponStatusEnum.Suspended},
        {"****", GdsTicketCouponStatusEnum.Asterisks},
        {"CLSD", GdsTicketCouponStatusEnum.Closed},
        {"OK", GdsTicketCouponStatusEnum.OriginalIssue},
        {"TKT", GdsTicketCouponStatusEnum.Printed},
        {"IREG", GdsTicketCouponStatusEnum.IrregularOperations}
    };

    /// <summary>
    /// Travelport codes, used for both Travelport variants and also merged into the Galileo lookup.
    /// X and Q both decode to Unknown.
    /// </summary>
    private static readonly IDictionary<string, GdsTicketCouponStatusEnum> _travelportStatuses = new Dictionary<string, GdsTicketCouponStatusEnum>
    {
        {"A", GdsTicketCouponStatusEnum.AirportControl},
        {"C", GdsTicketCouponStatusEnum.CheckedIn},
        {"F", GdsTicketCouponStatusEnum.Used},
        {"L", GdsTicketCouponStatusEnum.Boarded},
        {"O", GdsTicketCouponStatusEnum.OriginalIssue},
        {"P", GdsTicketCouponStatusEnum.Printed},
        {"R", GdsTicketCouponStatusEnum.Refunded},
        {"E", GdsTicketCouponStatusEnum.Exchanged},
        {"V", GdsTicketCouponStatusEnum.Void},
        {"Z", GdsTicketCouponStatusEnum.CarrierModified},
        {"U", GdsTicketCouponStatusEnum.NotAvailable},
        {"S", GdsTicketCouponStatusEnum.Suspended},
        {"I", GdsTicketCouponStatusEnum.IrregularOperations},
        {"D", GdsTicketCouponStatusEnum.Deleted},
        {"X", GdsTicketCouponStatusEnum.Unknown},
        {"Q", GdsTicketCouponStatusEnum.Unknown}
    };

    /// <summary>
    /// Galileo's four-letter codes. None of them collides with the single-letter Travelport keys.
    /// This matters because GetStatuses merges the two tables with ToDictionary, which throws on a
    /// duplicate key. USED and FLWN both decode to Used.
    /// </summary>
    private static readonly IDictionary<string, GdsTicketCouponStatusEnum> _galileoStatuses = new Dictionary<string, GdsTicketCouponStatusEnum>
    {
        {"ARPT", GdsTicketCouponStatusEnum.AirportControl},
        {"CKIN", GdsTicketCouponStatusEnum.CheckedIn},
        {"USED", GdsTicketCouponStatusEnum.Used},
        {"FLWN", GdsTicketCouponStatusEnum.Used},
        {"LFTD", GdsTicketCouponStatusEnum.Boarded},
        {"OPEN", GdsTicketCouponStatusEnum.OriginalIssue},
        {"PRTD", GdsTicketCouponStatusEnum.Printed},
        {"RFND", GdsTicketCouponStatusEnum.Refunded},
        {"EXCH", GdsTicketCouponStatusEnum.Exchanged},
        {"VOID", GdsTicketCouponStatusEnum.Void},
        {"UNVL", GdsTicketCouponStatusEnum.NotAvailable},
        {"SUSP", GdsTicketCouponStatusEnum.Suspended},
        {"CLSD", GdsTicketCouponStatusEnum.Closed},
        {"IREG", GdsTicketCouponStatusEnum.IrregularOperations},
        {"REMV", GdsTicketCouponStatusEnum.Deleted},
    };

    private static readonly IDictionary<string, GdsTicketCouponStatusEnum> _ndc1f_Statuses = new Dictionary<string, GdsTicketCouponStatusEnum>
    {
        {"701", GdsTicketCouponStatusEnum.CouponNotification},
        {"I", GdsTicketCouponStatusEnum.OriginalIssue},
        {"IO", GdsTicketCouponStatusEnum.IrregularOperations},
        {"NAV", GdsTicketCouponStatusEnum.NotAvailable},
        {"OK", GdsTicketCouponStatusEnum.Confirmed},
        {"PE", GdsTicketCouponStatusEnum.PrintExchange},
        {"PR", GdsTicketCouponStatusEnum.Printed},
        {"RQ", GdsTicketCouponStatusEnum.Requested},
        {"S", GdsTicketCouponStatusEnum.Suspended},
        {"CLO", GdsTicketCouponStatusEnum.Closed},
        {"AL", GdsTicketCouponStatusEnum.AirportControl},
        {"B", GdsTicketCouponStatusEnum.Used},
        {"BD", GdsTicketCouponStatusEnum.Boarded},
        {"CK", GdsTicketCouponStatusEnum.CheckedIn},
        {"E", GdsTicketCouponStatusEnum.Exchanged},
        {"OPE", GdsTicketCouponStatusEnum.OriginalIssue},
        {"RF", GdsTicketCouponStatusEnum.Refunded},
        {"V", GdsTicketCouponStatusEnum.Void}
    };

    /// <summary>
    /// Table shared by both Telvonia variants. Z and CLO both decode to Closed.
    /// </summary>
    private static readonly IDictionary<string, GdsTicketCouponStatusEnum> _telvoniaFlxStatuses = new Dictionary<string, GdsTicketCouponStatusEnum>
    {
        {"A", GdsTicketCouponStatusEnum.AirportControl},
        {"C", GdsTicketCouponStatusEnum.CheckedIn},
        {"F", GdsTicketCouponStatusEnum.Used},
        {"L", GdsTicketCouponStatusEnum.Boarded},
        {"O", GdsTicketCouponStatusEnum.OriginalIssue},
        {"P", GdsTicketCouponStatusEnum.Printed},
        {"R", GdsTicketCouponStatusEnum.Refunded},
        {"E", GdsTicketCouponStatusEnum.Exchanged},
        {"V", GdsTicketCouponStatusEnum.Void},
        {"U", GdsTicketCouponStatusEnum.NotAvailable},
        {"S", GdsTicketCouponStatusEnum.Suspended},
        {"I", GdsTicketCouponStatusEnum.IrregularOperations},
        {"D", GdsTicketCouponStatusEnum.Deleted},
        {"G", GdsTicketCouponStatusEnum.CarrierModified},
        {"N", GdsTicketCouponStatusEnum.CouponNotification},
        {"X", GdsTicketCouponStatusEnum.PrintExchange},
        {"Z", GdsTicketCouponStatusEnum.Closed},
        {"CLO", GdsTicketCouponStatusEnum.Closed},
    };

    /// <summary>
    /// Returns the enum value for a code, looked up in the given system's table. Null or empty
    /// input gives Unknown without logging. A code missing from the table also gives Unknown, but
    /// only after a Fatal log entry, so the return value alone does not tell the two cases apart.
    /// An unsupported gdsType throws from GetStatuses, but only after the empty check, so an empty
    /// code returns Unknown even for such a system.
    /// </summary>
    public static GdsTicketCouponStatusEnum DecodeStatus(string statusCode, GdsEnum gdsType)
    {
        if (string.IsNullOrEmpty(statusCode))
            return GdsTicketCouponStatusEnum.Unknown;
        else if (GetStatuses(gdsType).TryGetValue(statusCode, out var status))
            return status;

        // Logging does not end the call. Decoding "XYZ" for Sabre writes this entry and then
        // returns Unknown.
        Log.ForContext(typeof(GdsTicketCouponStatusEnumHelper)).Fatal("Cannot decode {Gds} coupon status: '{StatusCode}'", gdsType, statusCode);
        return GdsTicketCouponStatusEnum.Unknown; 
    }

    /// <summary>
    /// Same flow as DecodeStatus, but it looks up the single-letter NDC table rather than the one
    /// GdsEnum.AmadeusNdc selects. For example, "C" gives CheckedIn here, while DecodeNDC1F("C")
    /// logs and returns Unknown.
    /// </summary>
    public static GdsTicketCouponStatusEnum DecodeStatusAmadeusNdc(string statusCode)
    {
        if (string.IsNullOrEmpty(statusCode))
            return GdsTicketCouponStatusEnum.Unknown;
        else if (_amadeusNdcStatuses.TryGetValue(statusCode, out var status))
            return status;
        Log.ForContext(typeof(GdsTicketCouponStatusEnumHelper)).Fatal("Cannot decode Amadeus NDC coupon status: '{StatusCode}'", statusCode);
        return GdsTicketCouponStatusEnum.Unknown;
    }

    /// <summary>
    /// Reverse lookup. It scans every entry of the system's table and collects all keys whose value
    /// equals status, because several codes can share one status. For example, Unknown under
    /// Travelport gives X and Q joined by the separator. When no code maps to the status, such as
    /// Confirmed under Sabre, it returns null rather than an empty string. An unsupported gdsType
    /// throws from GetStatuses.
    /// </summary>
    public static string EncodeStatus(GdsTicketCouponStatusEnum status, GdsEnum gdsType, string separator = ", ")
    {
        var statuses = GetStatuses(gdsType);

        var resultList = new List<string>();
        foreach (var pair in statuses)
        {
            if (pair.Value == status)
            {
                resultList.Add(pair.Key);
            }
        }

        return resultList.Any() ? String.Join(separator, resultList) : null;
    }

    /// <summary>
    /// Several systems share one table: both Telvonia variants use the FLX table, and both
    /// Travelport variants use the Travelport table. A system with no case throws, so a new GdsEnum
    /// member needs a case here before any decode or encode call for it.
    /// </summary>
    private static IDictionary<string, GdsTicketCouponStatusEnum> GetStatuses(GdsEnum gdsType)
    {
        switch (gdsType)
        {
            case GdsEnum.AmadeusNdc:
                return _ndc1f_Statuses;
            case GdsEnum.TelvoniaFlx:
            case GdsEnum.TelvoniaSbr:
                return _telvoniaFlxStatuses;

            case GdsEnum.Amadeus:
                return _amadeusStatuses;
            case GdsEnum.Sabre:
                return _sabreStatuses;
            case GdsEnum.Galileo:
                // Galileo accepts its own codes plus every Travelport code, so "F" and "FLWN" both
                // decode to Used, and encoding Used for Galileo returns codes from both tables.
                // The merged dictionary is rebuilt on every Galileo decode or encode.
                return _galileoStatuses.Concat(_travelportStatuses)
                    .ToDictionary(pair => pair.Key, pair => pair.Value);
            case GdsEnum.Travelport:
            case GdsEnum.TravelportLagacy:
                return _travelportStatuses;
            default:
                throw new Exception("Status code table for '{0}' GDS is missing.".FormatWith(gdsType)); ;
        }
    }

    /// <summary>
    /// Thin wrappers that only fix the system argument. Each one behaves exactly like DecodeStatus,
    /// including the Unknown result and the log entry for unlisted codes.
    /// </summary>
    public static GdsTicketCouponStatusEnum DecodeAmadeus(string cpnStatus) => DecodeStatus(cpnStatus, GdsEnum.Amadeus);
    public static GdsTicketCouponStatusEnum DecodeSabre(string cpnStatus) => DecodeStatus(cpnStatus, GdsEnum.Sabre);
    public static GdsTicketCouponStatusEnum DecodeTravelport(string cpnStatus) => DecodeStatus(cpnStatus, GdsEnum.Travelport);
    public static GdsTicketCouponStatusEnum DecodeGalileo(string cpnStatus) => DecodeStatus(cpnStatus, GdsEnum.Galileo);
    public static GdsTicketCouponStatusEnum DecodeNDC1F(string cpnStatus) => DecodeStatus(cpnStatus, GdsEnum.AmadeusNdc);

    /// <summary>
    /// DecodeTelvonia passes TelvoniaSbr, which resolves to the same FLX table as DecodeTelvoniaFlx.
    /// </summary>
    public static GdsTicketCouponStatusEnum DecodeTelvonia(string cpnStatus) => DecodeStatus(cpnStatus, GdsEnum.TelvoniaSbr);
    public static GdsTicketCouponStatusEnum DecodeTelvoniaFlx(string cpnStatus) => DecodeStatus(cpnStatus, GdsEnum.TelvoniaFlx);

    /// <summary>
    /// Display text for a status. Some labels differ from the member name: Used shows as "Flown",
    /// OriginalIssue as "Open", and NotAvailable as "Unavailable".
    /// </summary>
    public static string ToHumanString(this GdsTicketCouponStatusEnum e)
    {
        switch (e)
        {
            case GdsTicketCouponStatusEnum.CouponNotification:
                return "Coupon notification";

            case GdsTicketCouponStatusEnum.AirportControl:
                return "Airport control";

            case GdsTicketCouponStatusEnum.Used:
                return "Flown";

            case GdsTicketCouponStatusEnum.Boarded:
                return "Boarded";

            case GdsTicketCouponStatusEnum.CheckedIn:
                return "Checked-in";

            case GdsTicketCouponStatusEnum.Exchanged:
                return "Exchanged";

            case GdsTicketCouponStatusEnum.OriginalIssue:
                return "Open";

            case GdsTicketCouponStatusEnum.IrregularOperations:
                return "Irregular operations";

            case GdsTicketCouponStatusEnum.NotAvailable:
                return "Unavailable";

            case GdsTicketCouponStatusEnum.Confirmed:
                return "Confirmed";

            case GdsTicketCouponStatusEnum.PrintExchange:
                return "Print exchange";

            case GdsTicketCouponStatusEnum.Printed:
                return "Printed";

            case GdsTicketCouponStatusEnum.Refunded:
                return "Refunded";

            case GdsTicketCouponStatusEnum.Requested:
                return "Requested";

            case GdsTicketCouponStatusEnum.Void:
                return "Void";

            case GdsTicketCouponStatusEnum.Unknown:
                return "Unknown";

            case GdsTicketCouponStatusEnum.Deleted:
                return "Deleted";

            case GdsTicketCouponStatusEnum.Suspended:
                return "Suspended";

            case GdsTicketCouponStatusEnum.CarrierModified:
                return "Carrier modified";

            case GdsTicketCouponStatusEnum.Asterisks:
                return "****";

            case GdsTicketCouponStatusEnum.Closed:
                return "Closed";

            // A member without its own case falls back to its enum name through ToString.
            default:
                return e.ToString();
        }
    }

    /// <summary>
    /// Every enum value except Asterisks, sorted by display text rather than by numeric value, with
    /// Asterisks appended last. Because the sort uses the labels, Used sorts under "Flown" and
    /// OriginalIssue under "Open". Union also drops repeats, so Asterisks appears only once.
    /// </summary>
    public static GdsTicketCouponStatusEnum[] GetList() => ((GdsTicketCouponStatusEnum[])Enum.GetValues(typeof(GdsTicketCouponStatusEnum)))
        .Where(n => (n != GdsTicketCouponStatusEnum.Asterisks)).OrderBy(n => n.ToHumanString())
        .Union(new[] { GdsTicketCouponStatusEnum.Asterisks }).ToArray();
}
