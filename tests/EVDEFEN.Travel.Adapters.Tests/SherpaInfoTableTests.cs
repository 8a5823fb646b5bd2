/*
 * Checks that the Sherpa info table variable source turns a stored booking into HTML listing the
 * requirements Sherpa returns for its trip. The test fills the fixture's Sherpa store with
 * airports and requirements for Thailand and Sweden. It then writes a round-trip booking to the
 * database, with a passenger whose nationality is set, and loads it with GetBookingAsync. The
 * rendered HTML must include the destination's requirements but not the visa rule that does not
 * apply to this passenger.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Sherpa.Variables;
using Npgsql;
using SherpaRequirementsApi;
using Xunit;

namespace EVDEFEN.Travel.Adapters.Tests;

/// <summary>
/// The Sherpa info table of a stored booking: the variable source sends the booking's flights and
/// its passenger's nationality to Sherpa and lists the requirements Sherpa gives for them.
/// </summary>
[Collection(AdaptersCollection.Name)]
public class SherpaInfoTableTests(AdaptersFixture fixture)
{
    [Fact]
    public async Task Info_table_lists_the_requirements_Sherpa_gives_for_the_booked_trip()
    {
        var store = fixture.Sherpa.Store;
        // Each airport carries its codes and country, which ties the flight endpoints to the
        // countries the requirements are keyed by.
        store.Add(new Airport("ARN", "Stockholm Arlanda", "SE", "SWE", "Sweden"));
        store.Add(new Airport("BKK", "Bangkok Suvarnabhumi", "TH", "THA", "Thailand"));
        store.Add(new Requirement("th-visa", "TH", "VISAS", "Visa exemption", "Stays of up to 30 days need no visa."));
        // This requirement also carries a category list and a link. The link's address must appear
        // in the HTML, which shows that links are rendered.
        store.Add(new Requirement("th-tdac", "TH", "DESTINATION_DOCUMENTS", "Thailand Digital Arrival Card", "Fill in the card before arrival.",
            ["HEALTH_DECLARATION"], [new RequirementLink("Apply", "https://tdac.example/apply")]));
        // This Swedish visa rule exists so the test can show it is left out for a passenger whose
        // nationality is also SE.
        store.Add(new Requirement("se-visa", "SE", "VISAS", "Schengen visa", "Needed by non-EU nationals."));

        var id = GdsBooking.EncodeId("SHRP01", new DateTime(2026, 12, 1), GdsEnum.Amadeus);
        await using (var db = new NpgsqlConnection(fixture.ConnectionString))
        {
            await db.OpenAsync();
            // The trip starts and ends at ARN with BKK as the destination. ReturnLocalTime equals
            // the departure of the second segment below.
            await Exec(db, "INSERT INTO GdsBooking (GdsBookingId, GDS, PNR, BookDate, BookDateTime, WSAnswerDate, Departure, Destination, EndRoute, ReturnPlace, ReturnLocalTime) " +
                           "VALUES (@id, 'Amadeus', 'SHRP01', @d, @d, @d, 'ARN', 'BKK', 'ARN', 'BKK', @ret)",
                ("id", id), ("d", new DateTime(2026, 12, 1)), ("ret", new DateTime(2027, 1, 20, 9, 0, 0)));
            // The nationality is stored as JSON in PersonInfo. PaxIndex is the text '2', not '1'.
            await Exec(db, "INSERT INTO GdsPassenger (GdsBookingId, PaxIndex, PaxType, LastName, FirstName, PersonInfo) VALUES (@id, '2', 'ADT', 'SVENSSON', 'ANNA', @pi)",
                ("id", id), ("pi", "{\"NationalityCountryCode\":\"SE\"}"));
            // There are two segments, out and back. The flight numbers become 961 and 962 from
            // "96" plus the segment number.
            foreach (var (tattoo, no, from, to, dep, arr) in new[]
                     {
                         ("1", 1, "ARN", "BKK", new DateTime(2027, 1, 10, 13, 0, 0), new DateTime(2027, 1, 11, 6, 0, 0)),
                         ("2", 2, "BKK", "ARN", new DateTime(2027, 1, 20, 9, 0, 0), new DateTime(2027, 1, 20, 16, 0, 0)),
                     })
                await Exec(db, "INSERT INTO GdsFlightSegment (GdsBookingId, Tatoo, SegmentNumber, DepartureCode, ArrivalCode, DepartureDateTime, ArrivalDateTime, " +
                               "MarketingCarrierCode, FlightNumber, Status, PaxCount, StopCount) VALUES (@id, @t, @n, @f, @a, @dep, @arr, 'TG', @fn, 'HK', 1, 0)",
                    ("id", id), ("t", tattoo), ("n", no), ("f", from), ("a", to), ("dep", dep), ("arr", arr), ("fn", "96" + no));
        }

        using var context = new DataContext();
        var book = await GdsBooking.GetBookingAsync(context, GdsEnum.Amadeus, "SHRP01", null, false, CancellationToken.None);
        // The source takes a list of bookings and returns one HTML string for the template.
        var html = await new SherpaInfoTableVariableSource().ToHumanStringForTemplateAsync(context, [book], CancellationToken.None);

        // Outbound: Thailand's visa rule and its arrival card (with its link); the Swedish
        // passenger needs no Schengen visa to fly home.
        Assert.Contains("Visa exemption", html);
        Assert.Contains("Thailand Digital Arrival Card", html);
        Assert.Contains("https://tdac.example/apply", html);
        Assert.DoesNotContain("Schengen visa", html);
    }

    /// <summary>
    /// Binds each name/value pair as a named parameter and runs the statement on the caller's
    /// already open connection. Nothing is returned.
    /// </summary>
    private static async Task Exec(NpgsqlConnection db, string sql, params (string Name, object Value)[] values)
    {
        await using var cmd = new NpgsqlCommand(sql, db);
        foreach (var (name, value) in values) cmd.Parameters.AddWithValue(name, value);
        await cmd.ExecuteNonQueryAsync();
    }
}
