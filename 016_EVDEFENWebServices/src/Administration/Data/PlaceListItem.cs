namespace EVDEFEN.Web.Services.Administration.Data;

/// <summary>
/// A representation of a place's data used in transferred data in the place lists. This
/// describes a sorted list of data about places used in dropdown controls in the user interface
/// where we may need to show its own place, city or country depending on a level of place in
/// transferred data. In the latter case we have to show a name of the country to which the place
/// belongs.
/// </summary>
public class PlaceListItem
{
    /// <summary>
    /// Gets or sets the object's unique identifier.
    /// </summary>
    public string Id { get; set; }

    /// <summary>
    /// Gets or sets the type of a place: <c>C</c> - a city, <c>A</c> - an airport.
    /// </summary>
    public char Type { get; set; }

    /// <summary>
    /// Gets or sets the name of the place type.
    /// </summary>
    public string TypeName { get; set; }

    /// <summary>
    /// Gets or sets a 3-4 letters IATA/ICAO designator of a place. For a city it is actually a city
    /// code, not an IATA code, unless there is an airport with the same code as a city.
    /// </summary>
    public string IataCode { get; set; }

    /// <summary>
    /// Gets or sets the name of the place.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the name of the city.
    /// </summary>
    public string CityName { get; set; }

    /// <summary>
    /// Gets or sets the name of the country where the place is located.
    /// </summary>
    public string CountryName { get; set; }

    /// <summary>
    /// The city's and the country's names under the names by which the place list is searched.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore] public string City => CityName;

    [Newtonsoft.Json.JsonIgnore] public string Country => CountryName;

    /// <summary>
    /// Gets or sets the <a href="https://en.wikipedia.org/wiki/Tz_database">tz database</a> identifier of timezone
    /// corresponding to the place.
    /// </summary>
    public string Timezone { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the item was checked.
    /// </summary>
    public bool Checked { get; set; }

    /// <summary>
    /// Gets or sets the local time offset of the place, in seconds.
    /// </summary>
    public long LocalTimeOffset { get; set; }
}
