using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using EVDEFEN.I18n;

namespace EVDEFEN.Web.Services.Administration.Data;

/// <summary>
/// A representation of a place used in transferred data.
/// </summary>
public class PlaceDto
{
    /// <summary>
    /// Initializes a new instance of the <see cref="PlaceDto"/> class.
    /// </summary>
    public PlaceDto()
    {
        // New places default to a city type with a placeholder city code and an empty airport
        // list, so Airports is never null after construction.
        PlaceType = 'C';
        CityCode = "---";
        Airports = [];
    }

    /// <summary>
    /// Gets or sets the object's unique identifier.
    /// </summary>
    public string Id { get; set; }

    /// <summary>
    /// Gets or sets a 3-4 letters IATA/ICAO designator of a place. For a city it is actually a city
    /// code, not an IATA code, unless there is an airport with the same code as a city.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Place_Code")]
    public string Code { get; set; }

    /// <summary>
    /// Gets or sets the type of a place: <c>C</c> - a city, <c>A</c> - an airport.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Place_Type")]
    public char PlaceType { get; set; }

    /// <summary>
    /// Gets or sets the name of a place in English.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Place_Name")]
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets a 3-letter country code according to <a href="https://en.wikipedia.org/wiki/ISO_3166-2">ISO 3166-2</a>.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Place_CountryCode")]
    public string CountryCode { get; set; }

    /// <summary>
    /// Gets or sets a city code of the place. If the place itself is a city, this code is the
    /// same as <see cref="Code"/>.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Place_CityCode")]
    public string CityCode { get; set; }

    /// <summary>
    /// Gets or sets the latitude of the place.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Place_Latitude")]
    public string Latitude { get; set; }

    /// <summary>
    /// Gets or sets the longitude of the place.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Place_Longitude")]
    public string Longitude { get; set; }

    /// <summary>
    /// Gets or sets the altitude of the place.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Place_Altitude")]
    public int? Altitude { get; set; }

    /// <summary>
    /// Gets or sets the <a href="https://en.wikipedia.org/wiki/Tz_database">tz database</a> identifier of timezone
    /// corresponding to the place.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Place_Timezone")]
    public string TimezoneId { get; set; }

    /// <summary>
    /// Gets or sets an optional associated place codes (e.g. railway stations).
    /// </summary>
    public string[] OptionalAssociatedCodes { get; set; } = [];

    /// <summary>
    /// Gets or sets the URL of place's official web site.
    /// </summary>
    public string HomeUrl { get; set; }

    /// <summary>
    /// Gets or sets the title (display name) for a link to a wiki page with details about the place.
    /// </summary>
    public string WikiLinkTitle { get; set; }

    /// <summary>
    /// Gets or sets a wiki page URL about the place.
    /// </summary>
    public string WikiLinkUrl { get; set; }

    public string WikiLinkName { get; set; }

    /// <summary>
    /// Gets or sets the name of the place type.
    /// </summary>
    public string TypeName { get; set; }

    /// <summary>
    /// Gets or sets the name of the country where the place is located.
    /// </summary>
    public string CountryName { get; set; }

    /// <summary>
    /// Gets or sets the name of the city.
    /// </summary>
    public string CityName { get; set; }

    /// <summary>
    /// Gets or sets a data source of information about the place.
    /// This string designates an author or an organization that provides information about place.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Place_DataSource")]
    public string DataSource { get; set; }

    /// <summary>
    /// Gets or sets a data source of information about place's timezone.
    /// This string designates an author or an organization that provides information about place's
    /// timezone.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Place_TZSource")]
    public string TZSource { get; set; }

    /// <summary>
    /// Gets or sets a timestamp of the last change to the record.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Place_LastChange")]
    public DateTime LastChange { get; set; }

    /// <summary>
    /// Gets or sets the last author of the record.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Place_LastAuthor")]
    public string LastAuthor { get; set; }

    /// <summary>
    /// Gets or sets a confidence level about the place.
    /// This text indicates the level of certainty that the place is checked and no errors were
    /// made.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Place_ConfidenceLevel")]
    public string ConfidenceLevel { get; set; }

    /// <summary>
    /// Gets or sets a list of airports that belong to the city.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Place_Airports")]
    public IList<AirportDto> Airports { get; set; }
}
