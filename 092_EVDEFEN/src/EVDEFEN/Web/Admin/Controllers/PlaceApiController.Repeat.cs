/*
 * Serves three POST endpoints for place lookups. Each one binds a JSON body, throws on a null
 * body, and opens a DataContext labelled with text that echoes the request. GetPlaces passes the
 * polygon and type flags to PlaceService and reshapes each hit. GetCity gathers a city's currency,
 * calendar and whole-hour offset from the back-office time zone. FindLocations runs a text search
 * and keeps only cities and stations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.WorkdaysCalendar;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.Calendar;
using EVDEFEN.Web.Services.Places;
using EVDEFEN.Web.Services.Places.Data;

namespace EVDEFEN.Web.Admin.Controllers
{
    [AjaxRolesAuthorize]
    public class PlaceApiController : BaseApiController
    {
        [HttpPost]
        public ActionResult GetPlaces([FromBody] GetPlacesModel model)
        {
            if (model == null) throw new ArgumentNullException(nameof(model));

            // A null polygon is labelled with the word "empty". Otherwise each point's ToString
            // text is joined with ", ", so two points read as "p1, p2".
            string polygon = model.polygon != null
                ? string.Join(", ", model.polygon.Select(n => n.ToString()).ToArray())
                : "empty";
            string dcDescription = "Places are requesting (polygon=\"{0}\", showCities={1}, showAirports={2})."
                .FormatWith(polygon, model.showCities, model.showAirports);
            using (DataContext dataContext = GetDataContext(dcDescription, false))
            {
                // ToList runs the query while the context is still open. GetLocationType throws on
                // any PlaceType other than 'A' or 'C', which fails the whole request instead of
                // skipping that place.
                var result = PlaceService.GetPlaces(model.polygon, model.showCities, model.showAirports, dataContext)
                    .Select(n => new { n.Id, n.IataCode, n.EnglishName, n.CountryName, PlaceType = GetLocationType(n.PlaceType), n.Latitude, n.Longitude })
                    .ToList();
                return Json(new { locationPoints = result });
            }
        }

        [HttpPost]
        public ActionResult GetCity([FromBody] GetCityModel model)
        {
            if (model == null) throw new ArgumentNullException(nameof(model));

            using (DataContext dataContext = GetDataContext("City \"" + model.cityCode + "\" is requesting.", false))
            {
                // The offset stays 0 when no city matches, but becomes null when the city has no
                // time zone, so the response can carry 0, null or a real offset.
                double? deviationFromGlobalSettingsTimezoneInHours = 0;
                string currencyCode = string.Empty;
                string currencyName = string.Empty;
                Calendar calendar = null;
                Place city = Place.FindCity(dataContext, model.cityCode);
                if (city != null)
                {
                    var cityTimeZone = city.GetTimeZone(dataContext);
                    // The gap is rounded to whole hours with Math.Round's default round-to-even
                    // rule. A 2.67-hour gap gives 3, and exactly 2.5 gives 2.
                    deviationFromGlobalSettingsTimezoneInHours = cityTimeZone == null ? null : (double?)Math.Round((cityTimeZone.CurrentTZTime() - GlobalSettings.BackofficeTimezone.CurrentTZTime()).TotalHours);
                    Country country = city.GetCountry(dataContext);
                    if (country != null)
                    {
                        currencyCode = country.CurrencyCode;
                        currencyName = country.CurrencyName;
                        calendar = CalendarService.FindCountryCalendar(country.Id, dataContext);
                    }
                }

                // The currency fields stay empty strings, and calendarId stays null, when the
                // city, its country or the country's calendar is not found.
                return Json(new { city, currencyCode, currencyName,  deviationFromGlobalSettingsTimezoneInHours, calendarId = calendar?.Id });
            }
        }

        [HttpPost]
        public ActionResult FindLocations([FromBody] FindLocationsModel model)
        {
            if (model == null) throw new ArgumentNullException(nameof(model));

            using (DataContext dataContext = GetDataContext("\"" + model.query + "\" places are requesting.", false))
            {
                // Only City and Station entries pass the filter, and the array is built before the
                // context is disposed.
                var result = PlaceService.FindLocations(model.query, false, null, dataContext).Where(n => n.Type == LocationType.City || n.Type == LocationType.Station).ToArray();
                return Json(new { locations = result });
            }
        }

        private static LocationType GetLocationType(char placeType)
        {
            switch (placeType)
            {
                case 'A': return LocationType.Airport;
                case 'C': return LocationType.City;
                default: throw new Exception("Unknown place type: \"{0}\".".FormatWith(placeType));
            }
        }

        /// <summary>
        /// These are request bodies bound from JSON, and their lowercase property names are the
        /// JSON keys.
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
    }
}
