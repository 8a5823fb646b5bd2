/*
 * Holds one place dictionary entry whose identity is an IATA code plus a one-character place type.
 * Id joins the two, and the string constructor and Init split an id the other way by taking the
 * last character as the type. Same compares two entries for sync by content, field by field. It
 * leaves out LastChange, LastAuthor, ConfidenceLevel and LastSave, so a change to only those
 * fields does not count as a difference.
 */
namespace EVDEFEN.DictSync.Dictionary.Place;

public class Place : IDictItem {
    public Place() {
        IataCode = "";
        PlaceType = 'U';
    }

    public Place(string iataCode, char placeType) {
        IataCode = iataCode;
        PlaceType = placeType;
    }

    /// <summary>
    /// Splits the id at its last character. For example "ABCX" gives IataCode "ABC" and PlaceType
    /// 'X'. An empty id throws, because there is no last character.
    /// </summary>
    public Place(string id) {
        IataCode = id[..^1];
        PlaceType = id[^1];
    }

    /// <summary>
    /// Same split as the string constructor, but it also sets Name to the whole id, which the
    /// constructor leaves null.
    /// </summary>
    public void Init(string id) {
        IataCode = id[..^1];
        PlaceType = id[^1];
        Name = id;
    }

    public string Id => IataCode + PlaceType;

    public string IataCode { get; set; }

    public char PlaceType { get; set; }

    public string? Name { get; set; }

    public string? CountryCode { get; set; }

    public string? CountryName { get; set; }

    public string? CityCode { get; set; }

    public string? CityName { get; set; }

    public string? DataSource { get; set; }

    public string? TimezoneSource { get; set; }

    public double Latitude { get; set; }

    public double Longitude { get; set; }

    public int Altitude { get; set; }

    public string? TimezoneId { get; set; }

    public string? CultureId { get; set; }

    public string? Associated { get; set; }

    public DateTime LastChange { get; set; }

    public string? LastAuthor { get; set; }

    /// <summary>
    /// Any non-Place argument is never the same. Coordinates count as different when they differ by
    /// more than double.Epsilon, the smallest positive double, so in practice only identical values
    /// match.
    /// </summary>
    public bool Same(IDictItem other) {
        var theOther = other as Place;

        if (theOther == null)
            return false;

        if (Id != theOther.Id)
            return false;

        if (IataCode != theOther.IataCode)
            return false;

        if (PlaceType != theOther.PlaceType)
            return false;

        if (Name != theOther.Name)
            return false;

        if (CountryCode != theOther.CountryCode)
            return false;

        if (CountryName != theOther.CountryName)
            return false;

        if (CityCode != theOther.CityCode)
            return false;

        if (CityName != theOther.CityName)
            return false;

        if (DataSource != theOther.DataSource)
            return false;

        if (TimezoneSource != theOther.TimezoneSource)
            return false;

        if (Math.Abs(Latitude - theOther.Latitude) > double.Epsilon)
            return false;

        if (Math.Abs(Longitude - theOther.Longitude) > double.Epsilon)
            return false;

        if (Altitude != theOther.Altitude)
            return false;

        if (TimezoneId != theOther.TimezoneId)
            return false;

        if (CultureId != theOther.CultureId)
            return false;

        if (Associated != theOther.Associated)
            return false;

        return true;
    }

    public DataConfidenceEnum ConfidenceLevel { get; set; }
    [Reflection.ExcludeFromSync] public DateTime? LastSave { get; set; }

    /// <summary>
    /// One shared instance with Id "---U". Its properties are settable, so a change made through it
    /// is seen by every user of Unknown.
    /// </summary>
    public static Place Unknown { get; } = new("---", 'U') { Name = "Unknown" };
}
