/*
 * Deletes expired, used-up and aged rows from the magicurl table as a periodic maintenance job.
 * OnDbMaintenanceAsync runs three DELETE statements in a fixed order on the same connection and
 * adds up their affected-row counts. The first removes rows by creation age. The second removes
 * whole ContextId groups once every row in the group is past its expiry or last-use grace period.
 * The third applies the same grace rules to rows without a ContextId. The total is reported in the
 * result message whether the run finishes, is cancelled or fails.
 */
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;

namespace BrivoLio.MagicUrl
{
    public class CleanupMagicUrlsFunction : DbMaintenanceFunctionBase
    {

        public CleanupMagicUrlsFunction() : base("CleanupMagicUrls", TimeSpan.FromHours(12))
        {
        }

        /// <summary>
        /// Runs the three deletions one after another and turns the outcome into a result: Ok with
        /// the total, or Cancelled or Error with the count gathered before the exception.
        /// </summary>
        protected override async Task<SingletonFunctionResult> OnDbMaintenanceAsync(DataContext context, DbConnection conn, DbConnection superConn, bool forcedStart, string dataCustomData, CancellationToken ct)
        {
            // Only the regular connection is used below, so the superuser connection is closed
            // straight away when one is supplied.
            if (superConn != null) await superConn.CloseAsync().ConfigureAwait(false);

            // All three values are in days. Rows are removed by age after 390 days, and by expiry
            // or last use after a 90-day grace period.
            int dateThreshold = 390;
            int expireThreshold = 90;
            int usedThreshold = 90;
            int deleted = 0;

            try
            {
                // A step that throws adds nothing to the count, so the count in the Cancelled and
                // Error results covers only the steps that completed.
                deleted = await DeleteVeryOldRecordsAsync(conn, dateThreshold, ct).ConfigureAwait(false);
                deleted += await DeleteGroupedRecordsAsync(conn, expireThreshold, usedThreshold, ct).ConfigureAwait(false);
                deleted += await DeleteSingleRecordsAsync(conn, expireThreshold, usedThreshold, ct).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                return new SingletonFunctionResult(SingleFunctionResultEnum.Cancelled, $"Cancelled. Deleted {deleted} records");
            }
            catch (Exception e)
            {
                return new SingletonFunctionResult(SingleFunctionResultEnum.Error, $"Error: {e.Message}. Deleted {deleted} records");
            }

            return new SingletonFunctionResult(SingleFunctionResultEnum.Ok, $"Deleted {deleted} records");
        }

        /// <summary>
        /// Deletes by creation age. Every ungrouped row older than the threshold is removed, and so
        /// is every row of any ContextId group that has at least one row that old.
        /// </summary>
        private async Task<int> DeleteVeryOldRecordsAsync(DbConnection conn, int dateThreshold, CancellationToken ct)
        {
            // Values below 30 are raised to 30, so this step can never remove rows younger than a
            // month.
            if (dateThreshold < 30)
            {
                Logger.Debug("Date threshold corrected to 30 days. {DateThreshold} days is too short", dateThreshold);
                dateThreshold = 30;
            }
            // The day count is concatenated into text and cast, so 390 becomes the interval '390
            // days'. The CTE collects the groups that contain an old row, and the whole group is
            // deleted even if its other rows are recent.
            await using var cmd = conn.Command(@"WITH old_groups AS (
    SELECT DISTINCT contextid
    FROM magicurl
    WHERE created < CURRENT_TIMESTAMP - (@old_days || ' days')::INTERVAL
      AND contextid IS NOT NULL
)
DELETE FROM magicurl
WHERE contextid IN (SELECT contextid FROM old_groups)
   OR (contextid IS NULL 
       AND created < CURRENT_TIMESTAMP - (@old_days || ' days')::INTERVAL);")
                .Parameter("@old_days", dateThreshold);
            // In ADO.NET a timeout of 0 means no time limit. The run can then only be stopped
            // through the cancellation token.
            cmd.CommandTimeout = 0;

            var deleted = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            Logger.Information("Cleared {Deleted} records from table 'magicurl' that were older than {DateThreshold} days", deleted, dateThreshold);
            return deleted;
        }

        /// <summary>
        /// Deletes whole ContextId groups once the latest per-row delete-after time in the group is
        /// in the past. Negative thresholds are clamped to 0.
        /// </summary>
        private async Task<int> DeleteGroupedRecordsAsync(DbConnection conn, int expireThreshold, int usedThreshold, CancellationToken ct)
        {
            if (expireThreshold < 0)
            {
                Logger.Debug("Expire threshold corrected to 0 days. {ExpireThreshold} days is wrong value", expireThreshold);
                expireThreshold = 0;
            }
            if (usedThreshold < 0)
            {
                Logger.Debug("Used threshold corrected to 0 days. {UsedThreshold} days is wrong value", usedThreshold);
                usedThreshold = 0;
            }

            // A non-reusable row with both dates waits until the later of expiry plus expired_days
            // and last use plus used_days. Example: with 90 days each, expired 100 days ago and
            // used 80 days ago gives the later of 10 days ago and 10 days ahead, so the row is not
            // due. Rows that match no WHEN give NULL, which MAX ignores. One row that is not yet
            // due keeps the whole group.
            await using var cmd = conn.Command(@"WITH group_delete_date AS (
    SELECT 
        contextid,
        MAX(
            CASE 
                WHEN reusable=false AND expiredate IS NOT NULL AND lastuseddate IS NOT NULL THEN 
                    GREATEST(
                        expiredate + (@expired_days || ' days')::INTERVAL,
                        lastuseddate + (@used_days || ' days')::INTERVAL
                    )
                WHEN reusable=false AND lastuseddate IS NOT NULL THEN 
                    lastuseddate + (@used_days || ' days')::INTERVAL
                WHEN expiredate IS NOT NULL THEN 
                    expiredate + (@expired_days || ' days')::INTERVAL
                ELSE NULL
            END
        ) AS delete_after
    FROM magicurl
    WHERE contextid IS NOT NULL
      AND (expiredate IS NOT NULL OR lastuseddate IS NOT NULL)
    GROUP BY contextid
    HAVING MAX(
        CASE 
            WHEN reusable=false AND expiredate IS NOT NULL AND lastuseddate IS NOT NULL THEN 
                GREATEST(
                    expiredate + (@expired_days || ' days')::INTERVAL,
                    lastuseddate + (@used_days || ' days')::INTERVAL
                )
            WHEN reusable=false AND lastuseddate IS NOT NULL THEN 
                lastuseddate + (@used_days || ' days')::INTERVAL
            WHEN expiredate IS NOT NULL THEN 
                expiredate + (@expired_days || ' days')::INTERVAL
            ELSE NULL
        END
    ) < CURRENT_TIMESTAMP
)
DELETE FROM magicurl
WHERE contextid IN (SELECT contextid FROM group_delete_date);")
                .Parameter("@expired_days", expireThreshold)
                .Parameter("@used_days", usedThreshold);
            cmd.CommandTimeout = 0;

            var deleted = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            Logger.Information("Cleared {Deleted} records from table 'magicurl' that have expired more than {ExpireThreshold} days ago or were used more than {UsedThreshold} days ago",
                deleted, expireThreshold, usedThreshold);
            return deleted;
        }

        /// <summary>
        /// Applies the same grace rules row by row to rows without a ContextId. Negative thresholds
        /// are clamped to 0.
        /// </summary>
        private async Task<int> DeleteSingleRecordsAsync(DbConnection conn, int expireThreshold, int usedThreshold, CancellationToken ct)
        {
            if (expireThreshold < 0)
            {
                Logger.Debug("Expire threshold corrected to 0 days. {ExpireThreshold} days is wrong value", expireThreshold);
                expireThreshold = 0;
            }
            if (usedThreshold < 0)
            {
                Logger.Debug("Used threshold corrected to 0 days. {UsedThreshold} days is wrong value", usedThreshold);
                usedThreshold = 0;
            }

            // The three branches cover non-reusable rows with both dates, non-reusable rows with
            // only a last-use date, and rows of any kind with only an expiry date. A reusable row
            // that has both dates matches none of them and is left for the age-based step.
            await using var cmd = conn.Command(@" DELETE FROM magicurl
   WHERE contextid IS NULL
     AND (
       (reusable=false AND expiredate IS NOT NULL AND lastuseddate IS NOT NULL 
        AND GREATEST(
            expiredate + (@expired_days || ' days')::INTERVAL,
            lastuseddate + (@used_days || ' days')::INTERVAL
        ) < CURRENT_TIMESTAMP)
       OR
       (reusable=false AND lastuseddate IS NOT NULL AND expiredate IS NULL 
        AND lastuseddate + (@used_days || ' days')::INTERVAL < CURRENT_TIMESTAMP)
       OR
       (expiredate IS NOT NULL AND lastuseddate IS NULL 
        AND expiredate + (@expired_days || ' days')::INTERVAL < CURRENT_TIMESTAMP)
     );")
                .Parameter("@expired_days", expireThreshold)
                .Parameter("@used_days", usedThreshold);
            cmd.CommandTimeout = 0;

            var deleted = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            Logger.Information("Cleared {Deleted} records from table 'magicurl' that have expired more than {ExpireThreshold} days ago or were used more than {UsedThreshold} days ago",
                deleted, expireThreshold, usedThreshold);
            return deleted;
        }
    }
}
