/*
 * Exercises Issue, the support request, as the client site uses it: creation with
 * Issue.CreateAsync, a first message, SaveAsync, deletion and search. The first test seeds a
 * booking in the GDS tables. From it, creation takes the client's names from the booking owner and
 * the departure from the flight, converted to UTC. The other tests create requests with no
 * booking. Each test reads the request back through a new DataContext and checks its fields or
 * history.
 */
using BelbeRix;
using BrivoLio;
using EVDEFEN.Security;
using EVDEFEN.Support;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Support.HistoryItems;
using EVDEFEN.Travel.DataFabric;
using Xunit;

namespace EVDEFEN.Travel.Business.Tests;

/// <summary>
/// Support requests as the client site makes them (SupportController): created for a booking,
/// with a first message, saved; deleted by the client.
/// </summary>
public class SupportTests
{
    [Fact]
    public async Task Request_for_a_booking_takes_the_owner_and_departure_and_is_stored_with_its_history()
    {
        TestDatabase.TestDatabase.Use();
        // Both airports get a city and a time zone; the zone is what turns the local departure
        // into UTC.
        TestDatabase.TestReferenceData.AddPlaces(("ARN", 'A', "STO", "Europe/Stockholm"), ("CPH", 'A', "CPH", "Europe/Copenhagen"));
        // The installed time zone data provides the rules behind the UTC+1 conversion checked
        // below.
        TestDatabase.TestReferenceData.InstallTimeZoneData();
        // GdsBooking.EncodeId builds the booking id from the PNR, booking date and GDS. The same
        // id keys every seeded row below.
        var bookingId = GdsBooking.EncodeId("SUP001", new DateTime(2026, 12, 1), GdsEnum.Amadeus);
        Db.Sql("INSERT INTO GdsBooking (GdsBookingId, GDS, PNR, BookDate, BookDateTime, WSAnswerDate) VALUES ($1, 'Amadeus', 'SUP001', $2, $2, $2)", bookingId, new DateTime(2026, 12, 1));
        // Only the second passenger has BookOwner true, and the request is expected to take that
        // passenger's names, not the first passenger's.
        Db.Sql("INSERT INTO GdsPassenger (GdsBookingId, PaxIndex, PaxType, LastName, FirstName, BookOwner) VALUES ($1, '1', 'ADT', 'SVENSSON', 'ERIK', false), ($1, '2', 'ADT', 'SVENSSON', 'ANNA', true)", bookingId);
        Db.Sql("INSERT INTO GdsFlightSegment (GdsBookingId, Tatoo, SegmentNumber, DepartureCode, ArrivalCode, DepartureDateTime, ArrivalDateTime, MarketingCarrierCode, FlightNumber, Status, PaxCount, StopCount) " +
               "VALUES ($1, '1', 1, 'ARN', 'CPH', $2, $3, 'SK', '1415', 'HK', 2, 0)", bookingId, new DateTime(2027, 1, 10, 7, 5, 0), new DateTime(2027, 1, 10, 8, 15, 0));

        using var context = new DataContext();
        // The two user name arguments differ only in case; the stored ClientUserName is expected
        // in lower case.
        var issue = await Issue.CreateAsync("anna@example.com", "Anna@Example.com", SourceEnum.Web, 1, bookingId, context);
        await issue.AddMessageAsync(context, "Can I change my seat?", "anna@example.com", CancellationToken.None);
        Assert.True(await issue.SaveAsync(context, false, "anna@example.com", CancellationToken.None));

        using var read = new DataContext();
        var stored = await ObjectFabric.GetObjectAsync<Issue>(issue.Id, read, false, CancellationToken.None);
        Assert.Equal(("ANNA", "SVENSSON", "anna@example.com"), (stored.ClientFirstName, stored.ClientLastName, stored.ClientUserName));
        // 07:05 in Stockholm (UTC+1 in January).
        Assert.Equal(new DateTime(2027, 1, 10, 6, 5, 0), stored.DepartureDateTime);
        var history = await stored.GetHistoryAsync(read, null, CancellationToken.None);
        // Creating the request records an IssueCreated history item of its own, alongside the
        // message.
        Assert.Contains(history, h => h is SimpleIssueHistoryItem { DataItem: IssueCreated });
        Assert.Equal("Can I change my seat?", Assert.Single(history.OfType<Message>()).Body);
    }

    [Fact]
    public async Task Deleted_request_is_closed_and_the_status_change_is_recorded()
    {
        TestDatabase.TestDatabase.Use();
        string id;
        using (var context = new DataContext())
        {
            // An empty booking id creates a request tied to no booking.
            var issue = await Issue.CreateAsync("per@example.com", "per@example.com", SourceEnum.Web, 1, "", context);
            await issue.AddMessageAsync(context, "Where is my receipt?", "per@example.com", CancellationToken.None);
            Assert.True(await issue.SaveAsync(context, false, "per@example.com", CancellationToken.None));
            id = issue.Id;
        }
        // As the client site's DeleteIssue does: the issue loaded for editing, then deleted.
        using (var context = new DataContext())
        {
            var issue = await ObjectFabric.GetObjectAsync<Issue>(id, context, true, CancellationToken.None);
            await issue.DeleteIssueAsync(context, "per@example.com", CancellationToken.None);
        }

        using var read = new DataContext();
        var stored = await ObjectFabric.GetObjectAsync<Issue>(id, read, false, CancellationToken.None);
        // Deleting keeps the row, since it can still be read by id, and sets its status to Closed.
        Assert.Equal(IssueStatusEnum.Closed, stored.Status);
        var change = Assert.Single((await stored.GetHistoryAsync(read, null, CancellationToken.None))
            .OfType<SimpleIssueHistoryItem>().Select(h => h.DataItem).OfType<IssueStatusChanged>());
        // Exactly one status change is recorded, from the status a client-made request starts with
        // to Closed.
        Assert.Equal((IssueStatusEnum.CreatedByClient, IssueStatusEnum.Closed), (change.OldStatus, change.NewStatus));
    }

    [Fact]
    public async Task Search_by_last_message_date_finds_an_old_request_with_a_new_message()
    {
        TestDatabase.TestDatabase.Use();
        using var context = new DataContext();
        var issue = await Issue.CreateAsync("lars@example.com", "lars@example.com", SourceEnum.Web, 1, "", context);
        await issue.AddMessageAsync(context, "Any news on my refund?", "lars@example.com", CancellationToken.None);
        Assert.True(await issue.SaveAsync(context, false, "lars@example.com", CancellationToken.None));
        // Opened a year ago; the message above came today.
        Db.Sql("UPDATE SupportIssue SET Created = Created - interval '365 days' WHERE Id = $1", issue.IssueId);

        // Today is taken in back-office time, the day the message was written.
        var today = DateTime.UtcNow.ToBackOfficeTime().Date;
        // The last-message window runs from today to the next day. The request is found by its new
        // message although it was created a year earlier, and the user name filter keeps out other
        // requests.
        var found = Issue.GetIssues(context, [Tuple.Create("startlastmessagedate", today.ToString("yyyy-MM-dd")), Tuple.Create("endladmessagedate", today.AddDays(1).ToString("yyyy-MM-dd")),
            Tuple.Create("ClientUserName", "lars@example.com")], "", false, 1, 10, out var total);

        // One match in the total count and one on the returned list, and it is this request.
        Assert.Equal(1, total);
        Assert.Equal(issue.IssueId, Assert.Single(found).IssueId);
    }
}
