/*
 * Extension helpers over SchemeType for GDS-backed schemes: a type check, the GDS value, the
 * operational PCC, and the operational office's currency. Three scheme types count as GDS-related,
 * but only GdsSchemeType supplies an operational PCC, so the currency lookup can return a code
 * only for that type.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.EmdProcessing;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;

namespace EVDEFEN.Travel.Extensions;

public static class SchemeTypeExtensions
{
    [Pure]
    public static bool IsGdsRelated([NotNullWhen(true)] this SchemeType? schemeType) => schemeType
        is GdsTktSchemeType or GdsEmdSchemeType or GdsSchemeType;

    /// <summary>
    /// Null and non-GDS scheme types give the default GdsEnum value.
    /// </summary>
    public static GdsEnum GetGdsType([NotNullWhen(true)] this SchemeType? schemeType) => schemeType switch
    {
        GdsTktSchemeType scheme => scheme.GdsType,
        GdsEmdSchemeType scheme => scheme.GdsType,
        GdsSchemeType scheme => scheme.GdsType,
        _ => default
    };

    public static string? GetOperationalPcc([NotNullWhen(true)] this SchemeType? schemeType)
        => (schemeType as GdsSchemeType)?.GetOperationalPcc();

    public static async Task<string> GetOperationalCurrencyAsync([NotNullWhen(true)] this SchemeType? schemeType,
        DataContext context, CancellationToken ct)
    {
        var operationalPcc = GetOperationalPcc(schemeType);
        // Returns null when there is no PCC, the PCC is "OBJECTPCC", or the GDS is default. It
        // returns an empty string when the office or its currency is missing, and otherwise the
        // currency in upper case.
        if (String.IsNullOrEmpty(operationalPcc) || operationalPcc == "OBJECTPCC") return null!;
        var gds = GetGdsType(schemeType);
        if (gds == default) return null!;
        var operationalOffice = await Travel.DataFabric.GdsOfficeInfo
            .GetOfficeInfoAsync(context, gds, operationalPcc, false, ct).ConfigureAwait(false);
        return operationalOffice?.Currency?.ToUpperInvariant() ?? String.Empty;
    }
}
