using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using Npgsql;
using Xunit;

namespace EVDEFEN.Processor.Tests;

/// <summary>
/// Processing a scheme instance opens a history session on the context; the events recorded while
/// it runs are stored under it with their numbers and classes, an error is passed on to the
/// instance, and disposing the context closes the session with a close event and its finish time.
/// </summary>
public class HistorySessionTests
{
    [Fact]
    public async Task Processed_instance_stores_its_session_with_the_events()
    {
        var cs = EVDEFEN.TestDatabase.TestDatabase.Use();
        var scheme = new Scheme(true) { Name = "Ticketing" };
        var instance = new SchemeInstance(scheme, "Booking", "B1", TimeSpan.Zero, false);

        await using (var context = new DataContext())
        {
            await instance.SaveAsync(context, true, CancellationToken.None);
            HistorySession.CreateHistorySession(context, instance, scheme.GetType(), scheme.Id, scheme.Name, context.LastGdsSessionDescriptor, true);
            await HistoryItemRelease.RecordAsync(context, CancellationToken.None);
            var fatal = await HistoryItemFatal.RecordAsync(context, null, "Booking not found");
            await HistoryItemFinish.RecordAsync(context, "test");
            Assert.True(fatal.Index > 0);
        }

        await using var db = new NpgsqlConnection(cs);
        await db.OpenAsync();
        await using var cmd = new NpgsqlCommand(
            "SELECT s.id, s.processorname, s.finish > s.start, e.eventnumber, e.eventclass, i.errortext " +
            "FROM historysession s JOIN historyevent e ON e.historysession = s.id AND e.sessionstartdate = s.startdate " +
            "JOIN schemeinstance i ON i.id = s.workitem WHERE s.workitem = @w ORDER BY e.id", db);
        cmd.Parameters.AddWithValue("w", instance.GuidId);
        var rows = new List<(long Session, string Processor, bool Finished, int Number, short Class, string ItemError)>();
        await using (var r = await cmd.ExecuteReaderAsync())
            while (await r.ReadAsync())
                rows.Add((r.GetInt64(0), r.GetString(1), r.GetBoolean(2), r.GetInt32(3), r.GetInt16(4), r.GetString(5)));

        Assert.Equal([new HistoryItemRelease().Number, 1066, 1042, 1103], rows.Select(x => x.Number));
        Assert.Equal([(short)WorkHistoryItemClassEnum.Debug, (short)WorkHistoryItemClassEnum.Error, (short)WorkHistoryItemClassEnum.Info, (short)WorkHistoryItemClassEnum.Unclassified], rows.Select(x => x.Class));
        Assert.Single(rows.Select(x => x.Session).Distinct());
        Assert.Equal("Ticketing", rows[0].Processor);
        Assert.True(rows[0].Finished);
        Assert.Contains("Booking not found", rows[0].ItemError);
    }
}
