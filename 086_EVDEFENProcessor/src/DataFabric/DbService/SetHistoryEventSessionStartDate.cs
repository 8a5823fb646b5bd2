/*
 * Backfills HistoryEvent.SessionStartDate on PostgreSQL from the start of each event's
 * HistorySession. It works backwards one calendar month at a time from the current month. Within a
 * month, three reused commands run in turn: a search for up to 500 distinct sessions whose events
 * still lack the date, a lookup of each session's start, and an update of those events. A month
 * repeats until the search comes back empty, because each update takes its rows out of the search
 * filter. The earliest session start bounds how far back the months go, and the method returns the
 * number of event rows updated.
 */
using BrivoLio.DbService;
using static BelbeRix.DbCommandExtension;
using BelbeRix;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace EVDEFEN.Processor.DataFabric.DbService;

public class SetHistoryEventSessionStartDate : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;

    public override string Name => "SetHistoryEventSessionStartDate";
    public override int Version => 3;
    public override string Sql => null;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;
    public override int Order => 20; //MUST run after SetHistorySessionStartDate


    protected override async Task<int?> OnCustomScriptExecuteAsync(System.Data.Common.DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        Logger.Debug("Updating HistoryEvent.SessionStartDate");

        // First we need an earlier date to make sure to process any remaining history
        DateTime? firstDate;
        await using (var cmd = conn.Command("select min(start) from historysession"))
        {
            cmd.CommandTimeout = 0;

            // Taking min over an empty table still yields one row holding NULL, which arrives as
            // DBNull, so that case maps to null and ends the run with 0.
            var result = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
            firstDate = (DateTime?)(result is DBNull ? null : result);
        }

        if (!firstDate.HasValue)
        {
            Logger.Information("No HistorySession data");
            return 0;
        }

        Logger.Debug("Updating HistoryEvent.SessionStartDate firstDate={FirstDate}", firstDate);

        // Our search range is from this to the previous month at each iteration
        var utcNow = DateTime.UtcNow;
        // This is the start of the current UTC month; together with to, one month later, it gives
        // a half-open window [from, to) on eventtime.
        var from = new DateTime(utcNow.Year, utcNow.Month, 1);
        var to = from.AddMonths(1);

        int updated = 0;

        // Let's get the records that need updating
        var sw = Stopwatch.StartNew();
        await using (var searchCmd = conn.Command("""
                                                  select distinct historysession from historyevent where sessionstartdate is null
                                                  and eventtime>=@from and eventtime<@to limit 500;
                                                  """)
                         .Parameter("@from", from)
                         .Parameter("@to", to))
        {
            searchCmd.CommandTimeout = 0;

            // Look up the start of the HistorySession
            await using (var lookupCmd = conn.Command("""
                                                      select start from historysession 
                                                      where id=@id;
                                                      """)
                             .Parameter("@id", 0L))
            {
                lookupCmd.CommandTimeout = 0;

                // Update the session start date of its events
                await using (var updateCmd = conn.Command("""
                                                          update historyevent set sessionstartdate=@date 
                                                          where historysession=@id and sessionstartdate is null;
                                                          """)
                                 .Parameter("@date", to)
                                 .Parameter("@id", 0L))
                {
                    updateCmd.CommandTimeout = 0;

                    // The capacity matches the search limit of 500. Every key starts at
                    // DateTime.MinValue, which stays as the date for a session id whose lookup
                    // returns no row.
                    Dictionary<long, DateTime> sessionDates = new Dictionary<long, DateTime>(500);

                    while (true)
                    {
                        searchCmd.SetParameter("@from", from);
                        searchCmd.SetParameter("@to", to);

                        do
                        {
                            // Find HistorySession referenced in HistoryEvent
                            sessionDates.Clear();
                            await using (var reader = await searchCmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
                            {
                                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                                {
                                    // Because the search uses distinct, ids are unique within a
                                    // batch, so Add does not meet a duplicate key.
                                    sessionDates.Add(reader.GetInt64(0), DateTime.MinValue);
                                }
                            }

                            foreach (var id in sessionDates.Keys)
                            {
                                lookupCmd.SetParameter("@id", id);
                                var date = (DateTime?)(await lookupCmd.ExecuteScalarAsync(ct));
                                if (date.HasValue)
                                    sessionDates[id] = date.Value.Date;
                            }

                            foreach (var pair in sessionDates)
                            {
                                updateCmd.SetParameter("@id", pair.Key);
                                updateCmd.SetParameter("@date", pair.Value);

                                // Writing any date, including the MinValue fallback, makes these
                                // rows non-null, so the next search no longer returns them; this
                                // is what lets the do loop end.
                                updated += await updateCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                            }

                            if (sw.Elapsed.TotalSeconds > 120)
                            {
                                Logger.Information("Updated {Updated} HistoryEvent records so far. Current date: {FromDate}", updated, from);
                                sw.Restart();
                            }

                        } while (sessionDates.Count > 0);

                        // This moves the window back one month: the old start becomes the new
                        // exclusive end.
                        to = from;
                        from = from.AddMonths(-1);

                        // The loop stops after the window that contains firstDate. For example, if
                        // firstDate lies in the previous month, that month is processed, then to
                        // becomes its first day, which is <= firstDate, and the loop ends.
                        if (to <= firstDate)
                            break;
                    }
                }
            }
        }
        Logger.Information("Updating HistoryEvent.SessionStartDate completed. Updated: {Updated} records", updated);
        return updated;
    }
}
