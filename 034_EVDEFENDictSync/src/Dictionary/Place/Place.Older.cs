namespace EVDEFEN.DictSync.Dictionary.Place;

/// <summary>
/// Geographic place entity. Unified structure for airports, cities, railway stations, metro stations, bus stations etc.
/// </summary>
public class Place : IDictItem
{
    public Place()
    {
        // 'U' is the same type character that Unknown uses.
        IataCode = "";
        PlaceType = 'U';
    }

    public Place(string iataCode, char placeType)
    {
        IataCode = iataCode;
        PlaceType = placeType;
    }
    
    public Place(string id)
    {
        // The last character of the id is the place type and the rest is the IATA code, e.g.
        // "MOWC" gives "MOW" and 'C'; an empty id throws.
        IataCode = id[..^1];
        PlaceType = id[^1];
    }

    /// <summary>
    /// ID of the place. Non-persistent property, used to identify the place in the system.
    /// Read-only, used for consistency and to avoid unintended setter usage.
    /// </summary>
    public string Id => string.Concat(IataCode,PlaceType);

    /// <summary>
    /// Non-persistent, represents item id by sub-key.
    /// </summary>
    /// <param name="id"></param>
    public void Init(string id)
    {
        // The id splits as in the id constructor; Name is set to the whole id as a placeholder
        // until real data arrives.
        IataCode = id[..^1];
        PlaceType = id[^1];
        Name = id;
    }
    
    /// <summary>
    /// IATA code of the place.
    /// Even if a place has no real IATA code, a unique IATA-like code must be assigned
    /// to include or reference the place in further layers of the system.
    /// </summary>
    public string IataCode { get; set; }

    /// <summary>
    /// Place type character.
    /// </summary>
    public char PlaceType { get; set; }

    /// <summary>
    /// Name of the place.
    /// </summary>
    public string? Name { get; set; }
    
    /// <summary>
    /// ISO code of country where the place belongs to.
    /// </summary>
    public string? CountryCode { get; set; }

    /// <summary>
    /// Country name; should always correspond to <see cref="CountryCode"/>.
    /// Technically may be redundant.
    /// </summary>
    public string? CountryName { get; set; }

    /// <summary>
    /// IATA code of the parent city (for placetype != C) or of itself (for placetype = C).
    /// </summary>
    public string? CityCode { get; set; }

    /// <summary>
    /// Name of the parent city; should always correspond to <see cref="CityCode"/>.
    /// Technically may be redundant.
    /// </summary>
    public string? CityName { get; set; }
    
    /// <summary>
    /// Source or authority of coordinates.
    /// </summary>
    public string? DataSource { get; set; }

    /// <summary>
    /// Source or authority of time zone binding.
    /// </summary>
    public string? TimezoneSource { get; set; }

    /// <summary>
    /// Latitude (degrees).
    /// </summary>
    public double Latitude { get; set; }

    /// <summary>
    /// Longitude (degrees).
    /// </summary>
    public double Longitude { get; set; }

    /// <summary>
    /// Altitude in meters.
    /// </summary>
    public int Altitude { get; set; }

    /// <summary>
    /// Time zone ID.
    /// </summary>
    public string? TimezoneId { get; set; }
    
    /// <summary>
    /// Culture (language) code associated with place.
    /// </summary>
    public string? CultureId { get; set; }
    
    /// <summary>
    /// IATA code of associated place, if any.
    /// </summary>
    public string? Associated { get; set; }
    
    /// <summary>
    /// Timestamp of last modification of this instance.
    /// </summary>
    public DateTime LastChange { get; set; }
    
    /// <summary>
    /// User who submitted last change to this instance.
    /// </summary>
    public string? LastAuthor { get; set; }
    
    /// <summary>
    /// Compares this place object with another one.
    /// </summary>
    /// <param name="other">Another object instance.</param>
    /// <returns>True if objects provide the same information.</returns>
    public bool Same(IDictItem other)
    {
        if (other is not Place otherPlace) return false;
        
        // Id is built from IataCode and PlaceType, so the checks that follow on those two are
        // already implied by this one.
        if (Id!=otherPlace.Id) return false;
        if (IataCode != otherPlace.IataCode) return false;
        if (PlaceType != otherPlace.PlaceType) return false;
        if (CountryCode != otherPlace.CountryCode) return false;
        if (CountryName != otherPlace.CountryName) return false;
        if (CityCode != otherPlace.CityCode) return false;
        if (CityName != otherPlace.CityName) return false;
        if (DataSource != otherPlace.DataSource) return false;
        if (TimezoneSource != otherPlace.TimezoneSource) return false;
        // double.Epsilon is the smallest positive double, so this behaves as an exact comparison
        // of coordinates.
        if (Math.Abs(Latitude - otherPlace.Latitude) > double.Epsilon) return false;
        if (Math.Abs(Longitude - otherPlace.Longitude) > double.Epsilon) return false;
        if (Altitude != otherPlace.Altitude) return false;
        if (TimezoneId != otherPlace.TimezoneId) return false;
        if (CultureId != otherPlace.CultureId) return false;
        if (Associated != otherPlace.Associated) return false;
        
        // LastChange, LastAuthor, Name, ConfidenceLevel and LastSave are not compared, so
        // differences in them alone leave two places equal.
        return true;
    }
    
    /// <summary>
    /// Confidence level of data from the source.
    /// </summary>
    public DataConfidenceEnum ConfidenceLevel { get; set; }
    
    /// <summary>
    /// Time of last update of this object instance from its source.
    /// </summary>
    public DateTime? LastSave { get; set; }
    
    /// <summary>
    /// Singleton instance of "unknown" <see cref="Place"/> object.
    /// </summary>
    public static Place Unknown { get; } = new Place("---", 'U') { Name = "Unknown" };
}
