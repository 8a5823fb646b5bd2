/*
 * Describes a place by its code and, when a Place record is given, adds its id, names, country,
 * coordinates and current offset from UTC; with a null place only Code is set.
 */
using System;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.Bookings.Data
{
    public class BookingPlaceDto
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string CityName { get; set; }
        public string CountryName { get; set; }
        public long LocalTimeOffset { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }

        public BookingPlaceDto(DataContext context, string placeCode, Place place)
        {
            Code = placeCode;

            if(place != null)
            {
                Id = place.Id;
                Name = place.EnglishName;
                CityName = place.GetCityEnglishName(context);
                CountryName = place.CountryName;

                // Milliseconds from the current UTC time to the place's current local time, e.g.
                // about 7,200,000 at UTC+2; 0 when the place has no time zone id.
                LocalTimeOffset = place.GetTimezoneId(context) is null ? 0 : (long)(DateTimeHelper.CurrentTZTime(place.GetTimeZone(context)) - DateTime.UtcNow).TotalMilliseconds;

                Latitude = place.Latitude;
                Longitude = place.Longitude;
            }
        }
    }
}
