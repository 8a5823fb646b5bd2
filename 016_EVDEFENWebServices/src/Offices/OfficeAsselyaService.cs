/*
 * Links office screens to stored OfficeInfoExTelvonia records. Single offices are read, saved or
 * deleted by office id, and lists of Eltatra offices get their Telvonia carrier code and name from
 * one batched search. Carrier choices come from the configured Telvonia carrier connections,
 * resolved through CarrierService. Codes that are not resolved get a second lookup with a leading
 * digit removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Travel.Telvonia;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Offices.Data;
using EVDEFEN.Web.Services.Carriers;
using EVDEFEN.Web.Services.Offices.Data;

namespace EVDEFEN.Web.Services.Offices;

/// <summary>
/// Static helpers that load, save and delete per-office Telvonia connection settings and fill
/// carrier data into office lists.
/// </summary>
public static class OfficeAsselyaService
{
    public static async Task<TelvoniaExInfo> GetTelvoniaExInfoAsync(string officeId, GdsEnum gds, DataContext context, CancellationToken ct)
    {
        TelvoniaExInfo telvoniaExInfo = new TelvoniaExInfo { OfficeId = officeId };
        // Only Eltatra offices with an id are looked up; any other office gets an object holding
        // just the id, with a null CarrierCode.
        if (gds.IsEltatraGds() && officeId.IsNotEmpty())
        {
            OfficeInfoExTelvonia? officeInfoExTelvonia = await OfficeInfoExTelvonia.GetOfficeInfoExTelvoniaAsync(context, officeId, exist: false, ct).ConfigureAwait(false);
            officeInfoExTelvonia?.CloneTo(telvoniaExInfo);
            // "--" marks a Eltatra office that has no stored settings, so the caller can tell it
            // from a blank code.
            telvoniaExInfo.CarrierCode = officeInfoExTelvonia?.CarrierCodePrefixed ?? "--";
        }
        return telvoniaExInfo;
    }

    /// <summary>
    /// Validation runs before any read, so a mismatched id or a missing field throws without
    /// touching storage. An existing record is updated; otherwise a new one is created and saved.
    /// </summary>
    public static async Task UpdateTelvoniaAdditionalInfoAsync(TelvoniaExInfo telvoniaExInfo, string officeId, DataContext context, CancellationToken ct)
    {
        if (telvoniaExInfo == null) throw new ArgumentNullException(nameof(telvoniaExInfo));

        telvoniaExInfo.Validate(officeId);
        var officeInfoExTelvonia = await OfficeInfoExTelvonia.GetOfficeInfoExTelvoniaAsync(context, officeId, true, ct).ConfigureAwait(false) ?? new OfficeInfoExTelvonia(true);
        telvoniaExInfo.CloneTo(officeInfoExTelvonia);
        // The carrier code is stored in CarrierCodePrefixed, the field that GetTelvoniaExInfoAsync
        // reads back into CarrierCode.
        officeInfoExTelvonia.CarrierCodePrefixed = telvoniaExInfo.CarrierCode;
        if (!await officeInfoExTelvonia.SaveAsync(context, false, ct)) throw new Exception("Unable to save Telvonia additional info: \"Save\" method returns \"false\".");
    }

    public static async Task DeleteTelvoniaAdditionalInfoAsync(string officeId, DataContext context, CancellationToken ct)
    {
        if (officeId.IsEmpty()) throw new ArgumentNullException(nameof(officeId));
        var officeInfoExTelvonia = await OfficeInfoExTelvonia.GetOfficeInfoExTelvoniaAsync(context, officeId, true, ct).ConfigureAwait(false);
        // A missing record is not an error; only a failed delete throws.
        if (officeInfoExTelvonia != null)
        {
            if (!await officeInfoExTelvonia.DeleteAsync(context, ct)) throw new Exception("Unable to delete Telvonia additional info: \"Delete\" method returns \"false\".");
        }
    }

    /// <summary>
    /// Builds carrier choices from the configured connection codes. Codes known to CarrierService
    /// come first, sorted by name. Then come the remaining codes that resolve once a leading digit
    /// is dropped, also sorted.
    /// </summary>
    public static List<ListItem> GetTelvoniaCarriers(DataContext context)
    {
        string[] carrierConnectionCodes = 
            TelvoniaSettings.TelvoniaCarrierConnections
            .Where(n => n != null)
            .Select(n => n.CarrierCode)
            .ToArray();
        // With no configured connections the result is empty and no carrier lookup is made.
        if (!carrierConnectionCodes.Any()) return new List<ListItem>();

        List<ListItem> carrierListItems =
            CarrierService
                .GetList(carrierConnectionCodes, context)
                .Select(n => new ListItem { Value = n.Code, Text = n.Name })
                .OrderBy(n => n.Text)
                .ToList();

        // Codes that CarrierService did not return go to the prefix handling below, for example
        // "7XY" when no carrier has that exact code.
        var carrierCodesExceptingCarriers = carrierConnectionCodes.Except(carrierListItems.Select(nc => nc.Value)).ToList();
        if (!carrierCodesExceptingCarriers.Any()) return carrierListItems;

        // A code starting with a digit is split, so "7XY" gives unprefixed "XY" and prefix "7". A
        // code without a leading digit keeps itself as the unprefixed code, and null codes are
        // dropped.
        var carrierPrefixCodes = carrierCodesExceptingCarriers
            .Select(
                n => new
                {
                    PrefixedCode = n,
                    UnprefixedCode = !(n?.Length > 0) || !char.IsDigit(n[0]) ? n : n.Substring(1),
                    PrefixCode = !(n?.Length > 0) || !char.IsDigit(n[0]) ? n : char.ToString(n[0])
                })
            .Where(r => r.UnprefixedCode != null).ToList();

        var carriers = 
            CarrierService.GetList(carrierPrefixCodes.Select(x => x.UnprefixedCode).ToList(), context);

        // The join keeps only codes whose unprefixed part matches a carrier. The value stays the
        // full code, so "7XY" for carrier XY shows as "Exp. (7XY) " followed by the carrier name.
        List<ListItem> expCarrierListItems =
            carrierPrefixCodes
                .Join(carriers, cxk => cxk.UnprefixedCode, ck => ck.Code, (cx, c) => new ListItem { Value = cx.PrefixedCode, Text = "Exp. (" + cx.PrefixedCode + ") " + c.Name })
                .OrderBy(n => n.Text)
                .ToList();

        carrierListItems.AddRange(expCarrierListItems);

        return carrierListItems;
    }

    /// <summary>
    /// Sets CarrierCode and Carrier in place on Eltatra items that have a stored record and returns
    /// the same list. Carrier names are matched on the stored code as it is, so "7XY" only gets a
    /// name if some carrier has that exact code.
    /// </summary>
    public static IList<OfficeListItem> AjustTelvoniaOfficeAutocomplete(IList<OfficeListItem> offices, DataContext context)
    {
        var telvoniaOfficeIds = offices
            .Where(n => n.GdsType.IsEltatraGds())
            .Select(n => n.OfficeId)
            .ToArray();

        IDictionary<string, OfficeInfoExTelvonia> telvoniaOfficeInfoExTelvoniaById = GetTelvoniaExInfo(telvoniaOfficeIds, context);

        List<string> carrierPrefixCodes = telvoniaOfficeInfoExTelvoniaById.Values.Where(n => n.CarrierCodePrefixed.IsNotEmpty()).Select(n => n.CarrierCodePrefixed).ToList();
        IDictionary<string, Carrier> carrierByCode = CarrierService.GetList(carrierPrefixCodes, context).ToDictionary(n => n.Code);

        foreach (var officeItem in offices)
        {
            if (!telvoniaOfficeInfoExTelvoniaById.TryGetValue(officeItem.OfficeId, out var officeI)) continue;

            officeItem.CarrierCode = officeI.CarrierCodePrefixed;

            if (carrierByCode.TryGetValue(officeI.CarrierCodePrefixed, out var carrier))
            {
                officeItem.Carrier = carrier.Name;
            }
        }
        return offices;
    }

    /// <summary>
    /// Fetches all records in one search: each id becomes a "pcc" equality filter, and the filters
    /// are grouped with OR. An empty list returns an empty dictionary without searching. Two
    /// records with the same office id make ToDictionary throw.
    /// </summary>
    private static IDictionary<string, OfficeInfoExTelvonia> GetTelvoniaExInfo(IList<string> officeIdList, DataContext context)
    {
        if (!officeIdList.Any()) return new Dictionary<string, OfficeInfoExTelvonia>();

        var filterList = new List<BackendParameter>();
        var bps = officeIdList.Select(officeId => new BackendParameter("pcc", officeId, BackendParameterCompareEnum.EQ)).ToList();
        filterList.Add(new BackendParameter(null, bps, BackendParameterCompareEnum.BracketOr));
        return ObjectFabric.SearchObjects<OfficeInfoExTelvonia>(filterList, context, false).ToDictionary(n => n.OfficeId);
    }
}
