/*
 * Checks that reading a stored booking through the object fabric with fresh data goes through the
 * backend. The backend opens a GDS session and returns the stored booking. The test writes the
 * booking and one passenger straight to the database, then checks the returned booking, its
 * passenger and the session the context now holds.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using Npgsql;
using Xunit;

namespace EVDEFEN.Travel.Adapters.Tests;

/// <summary>
/// An Ixtarel booking read fresh through the Ixtarel fabric: its backend opens an Ixtarel session
/// in the booking's office and hands back the stored booking, which the session then holds.
/// </summary>
[Collection(AdaptersCollection.Name)]
public class IxtarelBookingTests(AdaptersFixture fixture)
{
    [Fact]
    public async Task A_booking_read_through_the_Ixtarel_backend_is_the_stored_one_and_held_by_the_session()
    {
        // The id combines PNR, booking date and GDS. The same id is written to the database and
        // used for the fabric lookup.
        var id = GdsBooking.EncodeId("IXT001", new DateTime(2026, 12, 2), GdsEnum.Ixtarel);
        await using (var db = new NpgsqlConnection(fixture.ConnectionString))
        {
            await db.OpenAsync();
            await using var cmd = new NpgsqlCommand(
                "INSERT INTO GdsBooking (GdsBookingId, GDS, PNR, BookDate, BookDateTime, WSAnswerDate, HomePCC, CreationPcc) VALUES (@id, 'Ixtarel', 'IXT001', @d, @d, @d, @pcc, @pcc);" +
                "INSERT INTO GdsPassenger (GdsBookingId, PaxIndex, PaxType, LastName, FirstName) VALUES (@id, '1', 'ADT', 'LINDGREN', 'PER')", db);
            cmd.Parameters.AddWithValue("id", id);
            cmd.Parameters.AddWithValue("d", new DateTime(2026, 12, 2));
            // Both HomePCC and CreationPcc are set to the fixture's office, the office the backend
            // is expected to open its session in.
            cmd.Parameters.AddWithValue("pcc", AdaptersFixture.IxtarelPcc);
            await cmd.ExecuteNonQueryAsync();
        }

        using var context = new DataContext();
        // UseFreshData is added to the existing hints, so the fabric asks the backend rather than
        // serving a cached object.
        context.CacheUse |= CacheUseHint.UseFreshData;
        var book = await ObjectFabric.GetObjectAsync<GdsBooking>(id, context, false, CancellationToken.None);

        Assert.Equal("IXT001", book.PNR);
        Assert.Equal("LINDGREN", Assert.Single(await book.GetPassengersAsync(context)).LastName);
        // The session is found among the objects the context collected during the read. Single
        // fails if no session, or more than one, was opened.
        var session = context.GetObjects<GdsSession>().Single(s => s.GDSType == GdsEnum.Ixtarel);
        Assert.Equal("IXT001", session.SessionData.AAA);
    }
}
