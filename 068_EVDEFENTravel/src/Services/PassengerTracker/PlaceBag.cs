/*
 * Caches BookingTrackPlace values by place id for concurrent use. GetAsync returns a cached entry
 * or loads the place, and CreateBookingTrackPlaceAsync then fills in its city fields. A city takes
 * these fields from itself; any other place takes them from its parent city, found in the cache or
 * loaded. Places that cannot be loaded are not cached and come back as null.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.PassengerTracker.Data;

namespace EVDEFEN.Travel.Services.PassengerTracker;

public class PlaceBag
{
    private readonly ConcurrentDictionary<string, BookingTrackPlace> _trackPlaces=new();

    public async Task<BookingTrackPlace> GetAsync(string placeCode, char placeType, DataContext context, CancellationToken ct)
    {
        var id = Place.ConstructId(placeCode, placeType);

        BookingTrackPlace trackPlace;
        // Lookup and add are separate, so two callers can both load the same id; TryAdd keeps the
        // first entry and each caller still returns its own copy.
        _trackPlaces.TryGetValue(id, out trackPlace);
        if (trackPlace == null)
        {
            var place = await PassengerTrackerDataSource.GetPlaceAsync(placeCode, placeType, context, ct).ConfigureAwait(false);
            if (place != null)
            {
                trackPlace=await CreateBookingTrackPlaceAsync(place, context, ct).ConfigureAwait(false);
                _trackPlaces.TryAdd(id, trackPlace);
            }
        }
        
        return trackPlace;
    }
    
    private async Task<BookingTrackPlace> CreateBookingTrackPlaceAsync(Place place, DataContext context, CancellationToken ct)
    {
        if (place == null) throw new ArgumentNullException(nameof(place));
        
        // Starts with the place's own code, name and coordinates, which stay as the city values
        // for a city or when its parent city is not found.
        var trackPlace = new BookingTrackPlace
        {
            AirportCode = place.IataCode, 
            CityCode = place.IataCode,
            CityName = place.EnglishName,
            CityLatitude = place.Latitude, 
            CityLongitude = place.Longitude
        };
        
        var cityCode = trackPlace.CityCode;
        var cityName = trackPlace.CityName;
        var cityLatitude = trackPlace.CityLatitude;
        var cityLongitude = trackPlace.CityLongitude;
        
        // For a non-city place, such as an airport, only the city fields change; AirportCode keeps
        // the place's own code.
        if (place.PlaceType != 'C')
        {
            var trackCityId = Place.ConstructId(place.CityCode, 'C');
            BookingTrackPlace trackCity;
            _trackPlaces.TryGetValue(trackCityId, out trackCity);
            if (trackCity != null)
            {
                cityCode = trackCity.CityCode;
                cityName = trackCity.CityName;
                cityLatitude = trackCity.CityLatitude;
                cityLongitude = trackCity.CityLongitude;
            }
            else
            {
                // A city loaded here is not put into the cache.
                var city = await PassengerTrackerDataSource.GetPlaceAsync(place.CityCode, 'C', context, ct).ConfigureAwait(false);
                if (city != null)
                {
                    cityCode = city.IataCode;
                    cityName = city.EnglishName;
                    cityLatitude = city.Latitude;
                    cityLongitude = city.Longitude;
                }
            }
        }
        trackPlace.CityCode = cityCode;
        trackPlace.CityName = cityName;
        trackPlace.CityLatitude = cityLatitude;
        trackPlace.CityLongitude = cityLongitude;

        return trackPlace;
    }
}
