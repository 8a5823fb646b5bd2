/*
 * Gathers data for one GDS office: its stored GdsOfficeInfo record, the GDS types the user may
 * use, agency source choices, the country calendar of a city, the office's agents and its carrier
 * bans. Bans go out as OfficeBannedCarrier items and come back through ApplyBannedCarriersChanges,
 * which only deletes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Web.Services.Calendar;
using EVDEFEN.Web.Services.Helpers;
using EVDEFEN.Web.Services.Offices.Data;
using EVDEFEN.Web.Services.Places;

namespace EVDEFEN.Web.Services.Offices;

public static class OfficeDetailsService
{
    public static GdsOfficeInfo? FindDetails(GdsEnum gsdEnum, string officeId, DataContext context)
    {
        // The record id is derived from the GDS and office id by GdsOfficeInfo.CreateId. The
        // result may be null.
        return ObjectFabric.GetObject<GdsOfficeInfo>(GdsOfficeInfo.CreateId(gsdEnum, officeId), context);
    }

    public static IList<GdsEnum> CheckGdsUserRights(GdsEnum gdsType)
    {
        GdsEnum[] gdsTypesPossible = GdsBackendBase.PossibleGdsTypes;

        IList<GdsEnum> gdsTypesAvail = UserHelper.GetUserGdsList(gdsTypesPossible);

        // GdsEnum.None skips the check and only returns the user's GDS types. Any other type the
        // user lacks throws.
        if ((gdsType != GdsEnum.None) && !gdsTypesAvail.Contains(gdsType))
            throw new Exception("User doesn't have enough rights to work with \"{0}\" GDS.".FormatWith(gdsType));

        return gdsTypesAvail;
    }

    public static async Task<IList<ListItem>> GetAgencySourcesAsync(GdsEnum gds, DataContext context, CancellationToken ct)
    {
        List<ListItem> agencySources = (await VariablesService.GetAllVariablesAsync(context, true, VariableScope.Global, default(VariableType), ct).ConfigureAwait(false))
            .Where(n => n.Type == VariableType.Perl)
            .Select(n => new ListItem { Value = n.Name, Text = n.Name })
            .OrderBy(n => n.Text)
            .ToList();

        var officeTitle = GdsHelper.OfficeTitle(gds);
        // Both inserts go to index 0, so the final order is Creation, then Home, then the global
        // Perl variables sorted by name.
        agencySources.Insert(0, new ListItem { Value = "BookHomePcc", Text = "Home " + officeTitle });
        agencySources.Insert(0, new ListItem { Value = "BookCreationPcc", Text = "Creation " + officeTitle });

        return agencySources;
    }

    public static string? GetCountryCalendarId(Place? cityPlace, DataContext context)
    {
        // Null when there is no city, no country code, or no calendar for that country.
        return cityPlace != null && cityPlace.CountryCode.IsNotEmpty()
            ? CalendarService.FindCountryCalendar(cityPlace.CountryCode, context)?.Id
            : null;
    }

    public static async Task<IList<TgAgency>> GetAgentsAsync(GdsOfficeInfo office, DataContext context, CancellationToken ct)
    {
        var agents = await office.GetAgentsAsync(context, ct).ConfigureAwait(false);
        return agents.OrderBy(n => n.Id).ToList();
    }

    public static async Task<IList<OfficeBannedCarrier>> GetBannedCarriers(GdsOfficeInfo office, DataContext context, CancellationToken ct)
    {
        var banned = await CarrierOptimizationBan.GetBannedAsync(context, office.GdsType, office.OfficeId, ct).ConfigureAwait(false);
        return banned.Select(n => new OfficeBannedCarrier(n)).ToList();
    }

    public static async Task ApplyBannedCarriersChanges(IEnumerable<OfficeBannedCarrier> bannedCarriers, GdsOfficeInfo office, DataContext context, CancellationToken ct)
    {
        foreach (var bannedCarrier in bannedCarriers)
        {
            // Only items flagged IsDeleted are handled. Each one deletes the matching stored ban
            // if it is still found, so a ban that is already gone is skipped. New or edited bans
            // are not saved here.
            if (!bannedCarrier.IsDeleted) continue;
            var carrierOptimizationBan = await CarrierOptimizationBan.FindBannedAsync(context, office.GdsType, bannedCarrier.CarrierCode, office.OfficeId, ct).ConfigureAwait(false);
            if (carrierOptimizationBan != null) await carrierOptimizationBan.DeleteAsync(context, ct).ConfigureAwait(false); 
        }
    }
}
