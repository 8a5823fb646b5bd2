using System;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// A point on the earth: latitude and longitude in degrees, and the altitude as places keep it.
/// </summary>
public class GeoPoint
{
    /// <summary>
    /// Mean radius of the earth in statute miles.
    /// </summary>
    private const double EarthRadiusMiles = 3958.8;

    public GeoPoint()
    {
    }

    public GeoPoint(double latitude, double longitude, int altitude = 0)
    {
        Latitude = latitude;
        Longitude = longitude;
        Altitude = altitude;
    }

    public double Latitude { get; set; }

    public double Longitude { get; set; }

    public int Altitude { get; set; }

    /// <summary>
    /// Great-circle distance to the other point in statute miles (the unit of flight mileage);
    /// the altitude is not taken into account. A null point gives 0.
    /// </summary>
    public double Distance(GeoPoint other)
    {
        if (other == null) return 0.0;
        static double ToRad(double deg) => deg * Math.PI / 180.0;
        var dLat = ToRad(other.Latitude - Latitude);
        var dLon = ToRad(other.Longitude - Longitude);
        var a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
                Math.Cos(ToRad(Latitude)) * Math.Cos(ToRad(other.Latitude)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
        return EarthRadiusMiles * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(Math.Max(0.0, 1 - a)));
    }

    public override string ToString() => FormattableString.Invariant($"{Latitude},{Longitude}");
}
