using BrivoLio;
using EVDEFEN.Security;
using EVDEFEN.Travel.HtmlGenerators.Timetable;
using EVDEFEN.Web.TravelAdmin.Services.Gds;
using Npgsql;
using Xunit;

namespace EVDEFEN.Travel.Admin.Tests;

/// <summary>
/// The timetable the travel admin shows for a pasted GDS itinerary: the format is recognised
/// (here Amadeus, after the Sabre reading finds nothing), each flight keeps its line number and
/// gets its carrier, its cities and airports by name, a next-day arrival and its status as the
/// agent reads it (HK is OK, the sold-not-ended DK is HS); an ARNK line is a surface segment.
/// </summary>
public class TimetableTests
{
    [Fact]
    public async Task Pasted_amadeus_itinerary_becomes_a_named_timetable()
    {
        var cs = EVDEFEN.TestDatabase.TestDatabase.Use();
        await using (var db = new NpgsqlConnection(cs))
        {
            await db.OpenAsync();
            foreach (var (iata, name, city, cityName) in new[] { ("CPH", "Kastrup", "CPH", "Copenhagen"), ("ARN", "Arlanda", "STO", "Stockholm"), ("EWR", "Newark Liberty", "NYC", "New York") })
            {
                await using var cmd = new NpgsqlCommand("insert into place (iatacode, placetype, name, citycode, cityname, latitude, longitude, altitude, lastchange, confidence) " +
                                                        "values (@i, 'A', @n, @c, @cn, 0, 0, 0, now(), 100)", db);
                cmd.Parameters.AddWithValue("i", iata);
                cmd.Parameters.AddWithValue("n", name);
                cmd.Parameters.AddWithValue("c", city);
                cmd.Parameters.AddWithValue("cn", cityName);
                await cmd.ExecuteNonQueryAsync();
            }
            await using var carrier = new NpgsqlCommand("insert into carrier (code, name) values (@c, @n)", db);
            carrier.Parameters.AddWithValue("c", "SK");
            carrier.Parameters.AddWithValue("n", "SAS Scandinavian Airlines");
            await carrier.ExecuteNonQueryAsync();
        }
        const string itinerary = """
                                   1  SK1415 Y 05MAR 4 CPHARN HK1  0700 0810  05MAR  E  SK/ABCDEF
                                   2  ARNK
                                   3  SK 925 C 06MAR 5 ARNEWR DK1  1640 0110+1  E  SK/ABCDEF
                                      OPERATED BY UNITED AIRLINES
                                 """;

        await using var context = new DiDataContext();
        var html = new GdsService(context, new TimetableHtmlGenerator()).GetTimetableAsHtml(itinerary, "en-GB", context);

        var rows = html.Split("<tr>").Skip(2).ToArray();
        Assert.Equal(3, rows.Length);
        Assert.Equal(["1", "2", "3"], rows.Select(r => r.Split("</td>")[0].Split('>').Last()));
        Assert.Contains("SK 1415<br />SAS Scandinavian Airlines", rows[0]);
        Assert.Contains("05 Mar 07:00<br />Copenhagen (CPH)<br />Kastrup", rows[0]);
        Assert.Contains("05 Mar 08:10<br />Stockholm (ARN)<br />Arlanda", rows[0]);
        Assert.Contains(">OK</td>", rows[0]);
        Assert.Contains("Surface segment", rows[1]);
        Assert.Contains("Operated by United Airlines", rows[2], StringComparison.OrdinalIgnoreCase);
        Assert.Contains("07 Mar 01:10<br />New York (EWR)<br />Newark Liberty", rows[2]);
        Assert.Contains(">HS</td>", rows[2]);
    }
}
