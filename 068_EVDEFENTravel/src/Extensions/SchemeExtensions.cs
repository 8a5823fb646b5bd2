/*
 * Reads a workflow scheme through its scheme type: the GDS, the main item type and its entity
 * kind, the type name, whether the scheme is GDS- or ticket-related, the operational PCC, and the
 * home time zone with its city code. The home lookups go from the scheme type's operational PCC to
 * the GDS office info and then to the office's home city. They come in a synchronous and an
 * asynchronous form.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using NodaTime;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Services.Schemes.Data;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;
using EVDEFEN.Travel.Services.Offices;

namespace EVDEFEN.Travel.Extensions;

public static class SchemeExtensions
{
    public static GdsEnum GetGdsType(this Scheme scheme)
    {
        return scheme.SchemeType.GetGdsType();
    }

    public static string GetMainItemTypeName(this Scheme scheme)
    {
        return scheme.SchemeType.MainItemType.Name;
    }

    public static string GetSchemeTypeName(this Scheme scheme)
    {
        // Throws ArgumentNullException for a null scheme, and a plain Exception naming the scheme
        // Id when the type has no name.
        ArgumentNullException.ThrowIfNull(scheme, nameof(scheme));
        var schemeStatusName = scheme.SchemeType.Name;
        if (string.IsNullOrEmpty(schemeStatusName))
            throw new Exception("Unable to get type name of \"" + scheme.Id + "\" scheme.");
        return schemeStatusName;
    }

    public static SchemeMainItemEntity GetSchemeMainItemEntity(this Scheme scheme)
    {
        var type = scheme.SchemeType.MainItemType;
        // These are exact type comparisons, so a subclass of any of these types maps to Unknown.
        if (type == typeof(GdsBooking)) // Заказ Амадеус
            return SchemeMainItemEntity.Booking;
        if (type == typeof(GdsTicket)) // ЭБ Амадеус
            return SchemeMainItemEntity.Ticket;
        if (type == typeof(GdsEmd)) // EMD Амадеус
            return SchemeMainItemEntity.EMD;
        return SchemeMainItemEntity.Unknown;
    }

    /// <summary>
    /// Возвращает true, если схема создаётся на основе информации из ГДС.
    /// </summary>
    public static bool IsGdsRelated(this Scheme scheme)
    {
        return scheme.SchemeType.IsGdsRelated();
    }
    
    public static bool IsTicketRelated(this Scheme scheme)
    {
        // A type pattern, so subclasses of either scheme type also match.
        return scheme.SchemeType is GdsTktSchemeType or GdsSchemeType;
    }

    /// <summary> Get Home Timezone
    /// </summary>
    public static async Task<ValueTuple<DateTimeZone, string>> GetHomeAsync(this Scheme scheme, DataContext context, CancellationToken ct)
    {
        // A non-GDS scheme type, the OBJECTPCC marker or an office that is not found each yield a
        // pair of nulls.
        if (scheme?.SchemeType is not GdsSchemeType schemeType) 
            return new ValueTuple<DateTimeZone, string>(null, null);

        var operationalPcc = schemeType.GetOperationalPcc();
        if (operationalPcc == "OBJECTPCC")
            return new ValueTuple<DateTimeZone, string>(null, null);

        var operationalOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, schemeType.GdsType, operationalPcc, ct: ct);
        if (operationalOffice == null) return new ValueTuple<DateTimeZone, string>(null, null);
        var city = await operationalOffice.HomeCityAsync(context, ct).ConfigureAwait(false);
        // The city code comes from the office even when the city or its time zone is not found, so
        // the time zone can be null while the code is set.
        var homeTimeZone = city?.GetTimeZone(context);

        return new ValueTuple<DateTimeZone, string>(homeTimeZone, operationalOffice.HomeCityCode);
    }

    public static string GetOperationalPcc(this Scheme scheme)
    {
        if (scheme?.SchemeType is not GdsSchemeType schemeType) return null;
        // Null for a non-GDS scheme, but an empty string for a GDS scheme without a PCC, so
        // callers can tell the two cases apart.
        return schemeType.GetOperationalPcc() ?? string.Empty;
    }
    
    public static ValueTuple<DateTimeZone, string> GetHome(this Scheme scheme, DataContext context)
    {
        if (scheme?.SchemeType is not GdsSchemeType schemeType) return new ValueTuple<DateTimeZone, string>(null, null);
        
        var operationalPcc = schemeType.GetOperationalPcc();
        // A missing PCC and the OBJECTPCC marker both end the lookup with a pair of nulls.
        if (operationalPcc == null || operationalPcc == "OBJECTPCC")
            return new ValueTuple<DateTimeZone, string>(null, null);

        var operationalOffice = GdsOfficeInfo.GetOfficeInfo(context, schemeType.GdsType, operationalPcc, false);
        if (operationalOffice == null) return new ValueTuple<DateTimeZone, string>(null, null);
        var city = operationalOffice.HomeCity(context);
        var homeTimeZone = city?.GetTimeZone(context); 

        return new ValueTuple<DateTimeZone, string>(homeTimeZone, operationalOffice.HomeCityCode);
    }
}
