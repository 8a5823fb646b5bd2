/*
 * Serializable reference to a geo entity by type name and id, used in the geo lists of fare rule
 * conditions. Equality and hashing use only these two strings. RestoreObject turns the pair back
 * into a live geo object through the data context. IsMoreAccurate ranks two references by a fixed
 * weight per type name, and GeoDirectionCondition.Compare builds on it.
 */
using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

#nullable enable

namespace EVDEFEN.FareRule.Conditions;

/// <summary>
/// Contains info about any geo object that can be used in fare rule test.
/// </summary>
public class GeoObject : IGeoObject, ISimilarity, IEquatable<GeoObject>
{
    /// <inheritdoc />
    public bool Equals(GeoObject? other)
    {
        if (other is null) return false;
        if (ReferenceEquals(this, other)) return true;
        // Both Id and GeoTypeName are compared ordinally and case-sensitively.
        return Id == other.Id && GeoTypeName == other.GeoTypeName;
    }

    /// <inheritdoc />
    public override bool Equals(object? obj)
    {
        if (ReferenceEquals(null, obj)) return false;
        if (ReferenceEquals(this, obj)) return true;
        // Requiring the exact same runtime type keeps instances of derived types unequal to base
        // instances.
        if (obj.GetType() != this.GetType()) return false;
        return Equals((GeoObject)obj);
    }

    /// <inheritdoc />
    public override int GetHashCode()
    {
        // Hashes the same two fields that Equals compares, so equal objects share a hash.
        return HashCode.Combine(Id, GeoTypeName);
    }

    public static bool operator ==(GeoObject? left, GeoObject? right)
    {
        // The static object.Equals handles a null on either side and then calls the overridden
        // Equals.
        return Equals(left, right);
    }

    public static bool operator !=(GeoObject? left, GeoObject? right)
    {
        return !Equals(left, right);
    }

    /// <summary>
    /// Creates new instance.
    /// </summary>
    /// <param name="id">Geo object Id.</param>
    /// <param name="typeName">Object type.</param>
    [Newtonsoft.Json.JsonConstructor]
    public GeoObject(string id, string typeName)
    {
        Id = id;
        GeoTypeName = typeName;
    }

    /// <summary>
    /// Creates new instance.
    /// </summary>
    /// <param name="iGeoObject">Source geo object.</param>
    public GeoObject(IGeoObject iGeoObject)
    {
        Id = iGeoObject.Id;
        GeoTypeName = iGeoObject.GeoTypeName;
    }

    /// <inheritdoc />
    [Similar]
    public string Id { get; set; }

    /// <inheritdoc />
    [JsonProperty("TypeName")]
    [JsonPropertyName("TypeName")]
    [Similar]
    public string GeoTypeName { get; set; }

    /// <inheritdoc />
    public override string ToString()
    {
        return GeoTypeName + ": " + Id;
    }

    /// <inheritdoc />
    public bool IsSimilar(object? otherItem)
    {
        return SimilarAttribute.IsSimilar(this, otherItem);
    }

    /// <inheritdoc />
    public string[] GetDifferences(object? otherItem)
    {
        return SimilarAttribute.GetDifferences(this, otherItem);
    }

    /// <inheritdoc />
    public ChangeBase? GetChanges(object? oldItem)
    {
        return SimilarAttribute.GetChanges(this, oldItem);
    }

    /// <summary>
    /// Returns restored object.
    /// </summary>
    /// <param name="context">Data base context.</param>
    /// <returns>Object or <see langword="null" /> if object not found.</returns>
    public IGeoObject? RestoreObject(DataContext context)
    {
        if (GeoTypeName == "Continent")
        {
            // Continent ids are enum member names, and Enum.TryParse also accepts numeric strings.
            // A failed parse falls through to null.
            if (Enum.TryParse(Id, out ContinentEnum continent))
                return new Continent(continent);
        }
        else if (GeoTypeName == "Country")
        {
            return BrivoLio.Country.GetByCode(context, Id);
        }
        else if (GeoTypeName == "Place")
        {
            // Place ids need at least four characters: the first three are passed as the IATA code
            // and the fourth as the char argument. Shorter ids throw.
            return Travel.DataFabric.Place.FindOrCreatePlaceByIataCode(Id[..3], Id[3], context);
        }
        else if (GeoTypeName == "GeoArea")
        {
            // GeoArea ids drop their first four characters, and the rest must parse as an integer.
            // GeoRegion ids drop their first seven. Shorter ids throw.
            if (int.TryParse(Id[4..], out int id))
                return new GeoArea(id);
        }
        else if (GeoTypeName == "GeoRegion")
        {
            return new GeoRegion(Id[7..]);
        }

        // Unrecognised type names and failed parses return null.
        return null;
    }

    private static int GetAccuracyWeight(string typeName)
    {
        switch (typeName)
        {
            case "GeoArea":
                return 30;
            case "GeoRegion":
                return 20;
            case "Continent":
                return 10;
            case "Country":
                return 5;
            case "Place":
                return 1;
            default:
                return 0;
        }
    }

    public bool? IsMoreAccurate(GeoObject other)
    {
        int ourWeight = GetAccuracyWeight(GeoTypeName);
        int otherWeight = GetAccuracyWeight(other.GeoTypeName);

        // Unknown types (weight 0) and equal weights give no answer. A lower weight counts as more
        // accurate. For example, Place (1) against GeoArea (30) returns true, and GeoArea against
        // Country (5) returns false.
        if (ourWeight == 0 || otherWeight == 0 || ourWeight == otherWeight)
            return null;

        return ourWeight < otherWeight;
    }
}
