using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.FareRule;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// What the GDS backends tell about themselves (which GDSs are served, the fabric of each, their
/// configuration) and the choice of the PCCs an object is read in.
/// </summary>
public abstract partial class GdsBackendBase
{
    private GdsConfiguration _configuration;

    /// <summary>
    /// The GDSs that have a registered backend.
    /// </summary>
    public static GdsEnum[] PossibleGdsTypes
        => ObjectFabric.Backends.OfType<GdsBackendBase>().Select(b => b.GdsType).Distinct().ToArray();

    /// <summary>
    /// The name of the object fabric whose backend serves the GDS; null when there is none.
    /// </summary>
    public static string Gds2FabricName(GdsEnum gds)
    {
        var backend = ObjectFabric.Backends.OfType<GdsBackendBase>().FirstOrDefault(b => b.GdsType == gds);
        return backend == null ? null : ObjectFabric.ObjectFabrics.FirstOrDefault(f => f.BackendName == backend.Name)?.Name;
    }

    /// <summary>
    /// The GDS served by the backend of the named object fabric; Unknown when it is no GDS fabric.
    /// </summary>
    public static GdsEnum FabricName2Gds(string fabricName)
    {
        var fabric = ObjectFabric.ObjectFabrics.FirstOrDefault(f => f.Name == fabricName);
        return fabric == null
            ? GdsEnum.Unknown
            : ObjectFabric.Backends.OfType<GdsBackendBase>().FirstOrDefault(b => b.Name == fabric.BackendName)?.GdsType ?? GdsEnum.Unknown;
    }

    /// <summary>
    /// The configuration of this backend's sessions, built once.
    /// </summary>
    public GdsConfiguration GetConfiguration() => _configuration ??= OnGetConfiguration();

    /// <summary>
    /// The aircraft of an equipment code as this GDS describes it; null when it is unknown.
    /// </summary>
    public GdsAircraft GetAircraft(DataContext context, string airEquipType) => OnGetAircraft(context, airEquipType);

    public Task<GdsAircraft> GetAircraftAsync(DataContext context, string airEquipType, CancellationToken ct) => OnGetAircraftAsync(context, airEquipType, ct);

    /// <summary>
    /// Reads the fare rule (the requested categories) from this GDS.
    /// </summary>
    public Task<FillDataResult> FillGdsFareRuleAsync(DataContext context, GdsFareRule gdsFareRule, GdsFareRuleModifiers modifiers, string[] requestCategories, CancellationToken ct)
        => OnFillGdsFareRuleAsync(context, gdsFareRule, modifiers, requestCategories, ct);

    /// <summary>
    /// The home place code of a PCC: as the backend knows it, else from the stored office info.
    /// </summary>
    public string GetHomePlaceCode(DataContext context, string pcc)
    {
        var code = OnGetHomePlaceCode(pcc);
        return !string.IsNullOrWhiteSpace(code) ? code : GdsOfficeInfo.GetOfficeInfo(context, GdsType, pcc)?.HomeCityCode;
    }

    /// <summary>
    /// The PCCs to try, in order, to read an object whose own PCC is objectPcc and which was last
    /// opened in openPcc. A restriction names the required PCC (or the object's own), allows the
    /// object's own PCC, alternative PCCs and, last, every operational office. Without a
    /// restriction the open PCC, the object's PCC and the backend's PCC are tried.
    /// </summary>
    public async Task<string[]> GetPccListAsync(DataContext context, GdsUsageRestriction restriction, string objectPcc, string openPcc, CancellationToken ct)
    {
        var list = new List<string>();
        if (restriction == null)
        {
            list.Add(openPcc);
            list.Add(objectPcc);
            list.Add(IPCC);
        }
        else
        {
            list.Add(restriction.RequiredPcc == GdsUsageRestriction.ObjectPcc ? objectPcc : restriction.RequiredPcc);
            if (restriction.PossibleSwitchToObjectPcc)
            {
                list.Add(objectPcc);
                list.Add(openPcc);
            }
            if (restriction.AlternativeProcessingPccs != null)
                list.AddRange(restriction.AlternativeProcessingPccs);
            if (restriction.AllowSearchObjectInAllPccs)
            {
                list.Add(openPcc);
                list.Add(objectPcc);
                list.AddRange((await GdsOfficeInfo.FindOperationalOfficesAsync(context, GdsType, ct).ConfigureAwait(false)).Select(o => o.OfficeId));
            }
        }
        return list.Where(p => !string.IsNullOrWhiteSpace(p)).Select(p => p.Trim()).Distinct().ToArray();
    }

    /// <summary>
    /// After an object was read in workPcc, the PCCs it must be read in again: null when the read
    /// stands, the object's own PCC when the restriction requires it and the read was elsewhere,
    /// and an empty list when the object's PCC is required but not known.
    /// </summary>
    protected string[] GetPccListForReopen(GdsUsageRestriction restriction, string objectPcc, string workPcc, string[] possiblePccs)
    {
        if (restriction == null || restriction.RequiredPcc != GdsUsageRestriction.ObjectPcc)
            return null;
        if (string.IsNullOrWhiteSpace(objectPcc))
            return [];
        return string.Equals(objectPcc.Trim(), workPcc, StringComparison.OrdinalIgnoreCase) ? null : [objectPcc.Trim()];
    }

    /// <summary>
    /// The rates this GDS is asked for: the distinct currency and country of its operational
    /// offices (both derived from the home city when not stored); an office lacking either is left out.
    /// </summary>
    public override async Task<CurrencyCountryPair[]> GetRequiredCurrencyRatesAsync(DataContext context, CancellationToken ct)
    {
        var pairs = new List<CurrencyCountryPair>();
        foreach (var office in await GdsOfficeInfo.FindOperationalOfficesAsync(context, GdsType, ct).ConfigureAwait(false))
            pairs.Add(new((await office.GetCurrencyCodeAsync(context, ct).ConfigureAwait(false))?.Trim(), (await office.GetCountryCodeAsync(context, ct).ConfigureAwait(false))?.Trim()));
        return pairs.Where(p => !string.IsNullOrEmpty(p.CurrencyCode) && !string.IsNullOrEmpty(p.CountryCode)).Distinct().ToArray();
    }

    /// <summary>
    /// The GDS's bankers' rates into toCurrency on the date, read in a session of one of its
    /// operational offices in the country (the backend's own PCC when there is none), waiting up
    /// to lockWaitMs for the session, with this backend's name as the source.
    /// </summary>
    public override async Task<List<CurrencyRate>> GetCurrencyRatesAsync(DataContext context, DateTime? date, string toCurrency, string? countryCode, int lockWaitMs, CancellationToken ct)
    {
        string pcc = null;
        foreach (var office in await GdsOfficeInfo.FindOperationalOfficesAsync(context, GdsType, ct).ConfigureAwait(false))
            if (pcc == null && string.Equals((await office.GetCountryCodeAsync(context, ct).ConfigureAwait(false))?.Trim(), countryCode, StringComparison.OrdinalIgnoreCase))
                pcc = office.OfficeId;
        var opened = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsType, pcc, ct, lockWaitMs).ConfigureAwait(false);
        if (!opened.Ok)
            throw new InvalidOperationException($"Cannot open {GdsType} session in {pcc ?? IPCC}: {opened.Error?.ErrorMsg}");
        return await opened.Session.GetCurrencyRatesAsync(context, date, toCurrency, Name, ct).ConfigureAwait(false) ?? [];
    }
}
