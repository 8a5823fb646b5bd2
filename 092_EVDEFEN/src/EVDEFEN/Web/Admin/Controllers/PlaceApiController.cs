/*
 * Serves three POST place-lookup endpoints. Each one binds a JSON body, throws on a null body, and
 * opens a DataContext whose label echoes the request. GetPlaces sends the polygon and type flags
 * to PlaceService and returns places under a "data" key with renamed lower-case fields. GetCity
 * returns the city with its currency, calendar and whole-hour offset from the back-office time
 * zone. FindLocations returns search hits limited to cities and countries. Each context is
 * disposed by its using block after the JSON result is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.Places;
using EVDEFEN.Web.Services.Places.Data;
using EVDEFEN.Travel.DataFabric;
using BrivoLio;
using BrivoLio.WorkdaysCalendar;
using EVDEFEN.Web.Services.Calendar;

namespace EVDEFEN.Web.Admin.Controllers
{
    [AjaxRolesAuthorize]
    public class PlaceApiController : BaseApiController
    {
        #region Models

        /// <summary>
        /// These request bodies are bound from JSON, and their lowercase property names are the
        /// expected keys.
        /// </summary>
        public class GetPlacesModel
        {
            public IList<GeoPoint> polygon { get; set; }
            public bool showCities { get; set; }
            public bool showAirports { get; set; }
        }

        public class GetCityModel
        {
            public string cityCode { get; set; }
        }

        public class FindLocationsModel
        {
            public string query { get; set; }
        }

        #endregion

        #region Methods

        [HttpPost]
        public ActionResult GetPlaces([FromBody] GetPlacesModel model)
        {
            if (model == null) throw new ArgumentNullException("model");

            // A null polygon is labelled "empty". Otherwise the points' ToString texts are joined
            // with ", ".
            string polygonString = model.polygon != null ? String.Join(", ", model.polygon.Select(n => n.ToString()).ToArray()) : "empty";
            string msg = "Places are requesting (polygon=\"{0}\", showCities={1}, showAirports={2}).".FormatWith(polygonString, model.showCities,
                model.showAirports);
            using (DataContext dataContext = GetDataContext(msg))
            {
                // IataCode is sent as code and EnglishName as name. ToList runs the query inside
                // the open context. An unknown PlaceType letter throws from GetLocationType and
                // fails the whole request.
                var data = PlaceService.GetPlaces(model.polygon, model.showCities, model.showAirports, dataContext)
                    .Select(n => new {id = n.Id, code = n.IataCode, name = n.EnglishName, countryName = n.CountryName,
                        type = GetLocationType(n.PlaceType), latitude = n.Latitude, longitude = n.Longitude}).ToList();
                return Json(new {data});
            }
        }

        [HttpPost]
        public ActionResult GetCity([FromBody] GetCityModel model)
        {
            if (model == null) throw new ArgumentNullException("model");

            using (DataContext dataContext = GetDataContext("City \"{0}\" is requesting.".FormatWith(model.cityCode)))
            {
                // The offset stays 0.0 when no city matches, so an unknown code looks the same as
                // a city in the back-office zone.
                var time = 0.0;
                var currencyCode = string.Empty;
                var currencyName = string.Empty;
                Calendar calendar = null;
                var city = Place.FindCity(dataContext, model.cityCode);
                if (city != null)
                {
                    // The offset is the city's current local time minus the back-office time,
                    // rounded to whole hours. A city at 09:00 while the back office shows 12:00
                    // gives -3.
                    time = Math.Round((DateTimeHelper.CurrentTZTime(city.GetTimeZone(dataContext)) -
                                       DateTimeHelper.CurrentTZTime(GlobalSettings.BackofficeTimezone)).TotalHours);
                    Country country = city.GetCountry(dataContext);
                    if (country != null)
                    {
                        currencyCode = country.CurrencyCode;
                        currencyName = country.CurrencyName;
                        calendar = CalendarService.FindCountryCalendar(country.Id, dataContext);
                    }
                }

                // The currency fields are empty strings, and calendarId is null, when the city,
                // its country or that country's calendar is missing.
                return Json(new {city = city, currencyCode = currencyCode, currencyName = currencyName, timeDifferenceWithBackofficeInHours = time,
                    calendarId = calendar?.Id});
            }
        }

        [HttpPost]
        public ActionResult FindLocations([FromBody] FindLocationsModel model)
        {
            if (model == null) throw new ArgumentNullException("model");

            using (DataContext dataContext = GetDataContext("\"{0}\" places are requesting.".FormatWith(model.query)))
            {
                // Only City and Country entries pass the filter, and ToArray completes the search
                // before the context closes.
                LocationDto[] data = PlaceService.FindLocations(model.query, false, null, dataContext).Where(n => n.Type == LocationType.City
                                                                                              || n.Type == LocationType.Country).ToArray();
                return Json(new {data});
            }
        }

        /// <summary>
        /// Maps the letter 'A' to Airport and 'C' to City. Any other letter throws an exception
        /// whose message quotes that letter.
        /// </summary>
        private static LocationType GetLocationType(char placeType)
        {
            switch (placeType)
            {
                case 'A':
                    return LocationType.Airport;
                case 'C':
                    return LocationType.City;
                default:
                    throw new Exception("Unknown place type: \"{0}\".".FormatWith(placeType));
            }
        }

        #endregion
    }
}
