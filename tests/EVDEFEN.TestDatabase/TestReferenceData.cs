using Npgsql;

namespace EVDEFEN.TestDatabase;

/// <summary>
/// Reference data that GDS reads need: places with their time zones, and the time-zone database
/// file (NodaTime's own copy) in the data folder beside the program, where NodaTimeHelper looks.
/// </summary>
public static class TestReferenceData
{
    public static void AddPlaces(params (string Iata, char Type, string City, string TimeZone)[] places)
    {
        using var db = new NpgsqlConnection(TestDatabase.Use());
        db.Open();
        foreach (var (iata, type, city, timezone) in places)
        {
            using var cmd = new NpgsqlCommand("INSERT INTO Place (IataCode, PlaceType, Name, CityCode, TimezoneId, Latitude, Longitude, Altitude, LastChange, Confidence) "
                + "VALUES (@iata, @type, @iata, @city, @tz, 0, 0, 0, now(), 100) ON CONFLICT DO NOTHING", db);
            cmd.Parameters.AddWithValue("iata", iata);
            cmd.Parameters.AddWithValue("type", type);
            cmd.Parameters.AddWithValue("city", city);
            cmd.Parameters.AddWithValue("tz", timezone);
            cmd.ExecuteNonQuery();
        }
    }

    public static void InstallTimeZoneData()
    {
        var data = Directory.CreateDirectory(Path.Combine(AppContext.BaseDirectory, "data")).FullName;
        using var nzd = typeof(NodaTime.DateTimeZone).Assembly.GetManifestResourceStream("NodaTime.TimeZones.Tzdb.nzd")!;
        using var file = File.Create(Path.Combine(data, $"tzdb{NodaTime.TimeZones.TzdbDateTimeZoneSource.Default.TzdbVersion}.nzd"));
        nzd.CopyTo(file);
    }
}
