using System.Threading.Tasks;
using System.Threading;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric;

public static class CountryExtension
{
    /// <summary>
    /// Flags combine. Both requirements give SecureFlight | APIS, and neither gives Nothing.
    /// </summary>
    public static GdsPersonInfoCompletenessEnum RequirePersonInfoCompleteness(this Country country)
    {
        var retVal = GdsPersonInfoCompletenessEnum.Nothing;
        if (country.RequireSecuredFlightInfo)
            retVal = GdsPersonInfoCompletenessEnum.SecureFlight;
        if (country.RequireApisInfo)
            retVal |= GdsPersonInfoCompletenessEnum.APIS;

        return retVal;
    }

    /// <summary>
    /// Looks up the capital by IATA code first, then by name and ISO code. A hit by name rewrites
    /// CapitalIataCode and saves the country, so this read also writes. Returns null if both
    /// lookups fail.
    /// </summary>
    public static Place GetCapital(this Country country, DataContext context)
    {
        Place capital = null;
        
        // apriorly ignore any errors in name, search by iata code directly
        if (!string.IsNullOrWhiteSpace(country.CapitalIataCode))
            capital = Place.FindOrCreatePlaceByIataCode(country.CapitalIataCode, 'C', context);
        
        // if iata code is incorrect, try to search by name. 'C' means 'City only' 
        if (capital is null)
        {
            capital = Place.FindOrCreatePlaceByName(country.CapitalName, country.ISOCode, 'C', context);

            // if found by name, and iata code is different - save the actual code
            if (capital is not null)
            {
                country.CapitalIataCode = capital.IataCode;
                country.Save(context);
            }
        }

        return capital;
    }
    
    /// <summary>
    /// Async counterpart of GetCapital, with the same fallback order and the same save on a name
    /// hit.
    /// </summary>
    public static async Task<Place> GetCapitalAsync(this Country country, DataContext context, CancellationToken ct)
    {
        Place capital = null;
        
        // apriorly ignore any errors in name, search by iata code directly
        if (!string.IsNullOrWhiteSpace(country.CapitalIataCode))
            capital = await Place.FindOrCreatePlaceByIataCodeAsync(country.CapitalIataCode, 'C', context, ct);
        
        // if iata code is incorrect, try to search by name. 'C' means 'City only' 
        if (capital is null)
        {
            capital = await Place.FindOrCreatePlaceByNameAsync(country.CapitalName, country.ISOCode, 'C', context, ct);

            // if found by name, and iata code is different - save the actual code
            if (capital is not null)
            {
                country.CapitalIataCode = capital.IataCode;
                await country.SaveAsync(context, false, ct);
            }
        }

        return capital;
    }
}
