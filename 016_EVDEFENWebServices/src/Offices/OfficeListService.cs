/*
 * Resolves each (GDS, office id) pair to a country by going from the GdsOfficeInfo record to its
 * home city and then to the city's country name.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Offices.Data;
using EVDEFEN.Web.Services.Offices.Data;
using EVDEFEN.Web.Services.Places;

namespace EVDEFEN.Web.Services.Offices;

public static class OfficeListService
{
    public static async Task<IList<OfficeCountryInfo>> GetCountriesAsync(IList<(GdsEnum, string)> officeIdList, DataContext context, CancellationToken ct)
    {
        var result = new List<OfficeCountryInfo>();
        foreach (var officeId in officeIdList)
        {
            // Pairs with no GDS or id are skipped, as are offices without a home city and cities
            // that are unknown or lack a country name. The result can therefore be shorter than
            // the input and does not line up with it by index.
            if (officeId.Item1 == GdsEnum.None || string.IsNullOrEmpty(officeId.Item2)) continue;

            GdsOfficeInfo office = OfficeDetailsService.FindDetails(officeId.Item1, officeId.Item2, context);
            if (office == null || string.IsNullOrEmpty(office.HomeCityCode)) continue;
            Place place = await Place.FindCityAsync(context, office.HomeCityCode, ct).ConfigureAwait(false);
            if (place == null || place == Place.Unknown || string.IsNullOrEmpty(place.CountryName)) continue;

            result.Add(new OfficeCountryInfo { Gds = officeId.Item1, OfficeId = officeId.Item2, CountryName = place.CountryName });
        }

        return result;
    }
}
