/*
 * Caches track places by place id and is shared across calls and threads. On a miss it loads the
 * place and builds an entry whose city fields describe the enclosing city when the place is not
 * itself a city. That city is taken from the cache if present, otherwise from the data source. A
 * city fetched this way is not stored under its own id.
 */
using System.Collections.Concurrent;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.PassengerTracker.Data;

namespace EVDEFEN.Travel.Services.PassengerTracker
{
	public class PlaceBag
	{
		private readonly ConcurrentDictionary<string, BookingTrackPlace> _trackPlaces = new ConcurrentDictionary<string, BookingTrackPlace>();
		
		public async Task<BookingTrackPlace> GetAsync(string placeCode, char placeType, DataContext context, CancellationToken ct)
		{
			var id = Place.ConstructId(placeCode, placeType);
			// The lookup and the add are separate steps. Concurrent misses for one id may each
			// load the place, with `TryAdd` keeping the first entry stored while each caller
			// returns its own instance.
			_trackPlaces.TryGetValue(id, out var trackPlace);
			if(trackPlace == null)
			{
				var place = await PassengerTrackerDataSource.GetPlaceAsync(placeCode, placeType, context, ct).ConfigureAwait(false);
				// A place the data source does not find is not cached, so every request for it
				// queries again and returns null.
				if(place != null)
				{
					trackPlace = await CreateBookingTrackPlaceAsync(place, context, ct).ConfigureAwait(false);
					_trackPlaces.TryAdd(id, trackPlace);
				}
			}
			return trackPlace;
		}
		
		private async Task<BookingTrackPlace> CreateBookingTrackPlaceAsync(Place place, DataContext context, CancellationToken ct)
		{
			if(place == null) throw new ArgumentNullException(nameof(place));
			var trackPlace = new BookingTrackPlace
			{
				CityCode = place.IataCode,
				CityName = place.EnglishName,
				CityLatitude = place.Latitude,
				CityLongitude = place.Longitude
			};			
			var cityCode = trackPlace.CityCode;
			var cityName = trackPlace.CityName;
			var cityLatitude = trackPlace.CityLatitude;
			var cityLongitude = trackPlace.CityLongitude;
			// Only type 'C' is treated as a city. Any other type has its city fields replaced by
			// those of the city named by `place.CityCode`.
			if(place.PlaceType != 'C')
			{
				var trackCityId = Place.ConstructId(place.CityCode, 'C');
				_trackPlaces.TryGetValue(trackCityId, out var trackCity);
				if(trackCity != null)
				{
					cityCode = trackCity.CityCode;
					cityName = trackCity.CityName;
					cityLatitude = trackCity.CityLatitude;
					cityLongitude = trackCity.CityLongitude;
				}
				else
				{
					// If that city is also not found, the locals keep the place's own code, name
					// and coordinates.
					var city = await PassengerTrackerDataSource.GetPlaceAsync(place.CityCode, 'C', context, ct).ConfigureAwait(false);
					if(city != null)
					{
						cityCode = city.IataCode;
						cityName = city.EnglishName;
						cityLatitude = city.Latitude;
						cityLongitude = city.Longitude;
					}
				}
			}
			// The locals are written back in one place, so both branches and the city type end
			// with consistent fields.
			trackPlace.CityCode = cityCode;
			trackPlace.CityName = cityName;
			trackPlace.CityLatitude = cityLatitude;
			trackPlace.CityLongitude = cityLongitude;
			return trackPlace;
		}
	}
}
