/*
 * Persists vacuum requests, one per row of the VacuumRequest table, and provides the queue
 * operations around them. Request adds a row unless an open one exists for the same table.
 * GetCandidateAsync picks the next open row, MarkCompletedAsync closes it together with any
 * duplicates, and GetCandidatesToRestoreAsync lists rows whose reattachment failed. A row counts
 * as open while its Processed column is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BelbeRix;

namespace BrivoLio.DbService.Vacuum
{
    [DbBackendTable("VacuumRequest")]
    public class VacuumRequest :PersistentObject
    {
        /// <summary>
        /// Creates a request stamped with the current UTC time and marked for insertion, so saving
        /// it adds a new row.
        /// </summary>
        public VacuumRequest(string tableName) : base(true)
        {
            TableName = tableName;
            RequestedUtc = DateTime.UtcNow;
            SaveHint = PersistentObjectSaveHint.InsertNewObject;
        }

        public VacuumRequest(bool editMode) : base(editMode)
        {
        }

        public VacuumRequest(bool editMode, ILogger? logger) : base(editMode, logger)
        {
        }

        public override string? Id
        {
            get => Index.ToString();
            protected set => Index = long.Parse(value ?? throw new ArgumentNullException(nameof(value)));
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            // Rows are selected by the Id column alone, whatever table name is passed in.
            return 
            [
                new BackendParameter("Id", Index, BackendParameterCompareEnum.EQ),
            ];
        }

        [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0)]
        public long Index { get; set; }
        [DbBackendColumn(nameof(TableName), MaxLength = 100, Order = 1)]
        public string TableName { get; set; }
        /// <summary>
        /// Requested and Processed together form index "_1", with Requested first.
        /// </summary>
        [DbBackendColumn("Requested", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 2)]
        [DbIndex("_1",1)]
        public DateTime RequestedUtc { get; set; }
        [DbBackendColumn("Processed", IsNullable = true, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 5)]
        [DbIndex("_1",2)]
        public DateTime? ProcessedUtc { get; set; }
        [DbBackendColumn("Duration", IsNullable = true, Order = 6)]
        public TimeSpan? Duration { get; set; }
        [DbBackendColumn("Error", IsNullable = true, Order = 7)]
        public string? Error { get; set; }
        /// <summary>
        /// Null until the parent lookup has run, and empty when the table has no parent.
        /// </summary>
        [DbBackendColumn("ParentTable", IsNullable = true, Order = 10)]
        public string? ParentTableName { get; set; }
        
        [DbBackendColumn("PartitionExpression", IsNullable = true, Order = 11)]
        public string? PartitionExpression { get; set; }
        
        [DbBackendColumn(nameof(SizeBefore), IsNullable = true, Order = 20)]
        public long? SizeBefore { get; set; }
        [DbBackendColumn(nameof(IndexesBefore), IsNullable = true, Order = 21)]
        public long? IndexesBefore { get; set; }
        [DbBackendColumn(nameof(SizeAfter), IsNullable = true, Order = 22)]
        public long? SizeAfter { get; set; }
        [DbBackendColumn(nameof(IndexesAfter), IsNullable = true, Order = 23)]
        public long? IndexesAfter { get; set; }

        public static async Task<VacuumRequest?> GetCandidateAsync(DataContext context, CancellationToken ct)
        {
            List<BackendParameter> parameters =
            [
                new BackendParameter("Processed", null, BackendParameterCompareEnum.EQ),
                new BackendParameter("Requested", "ASC", BackendParameterCompareEnum.Order)
            ];
            var candidates = await ObjectFabric.SearchObjectsAsync<VacuumRequest>(parameters, context, true, ct).ConfigureAwait(false);
            // Skips tables whose name has exactly two underscore-separated parts with a date as
            // the second part, compared against the local date. A yyyyMMdd suffix is skipped until
            // more than five days after that day. A yyyyMM suffix is skipped until the first day
            // of the following month has passed. So a daily suffix from three days ago is skipped
            // and one from six days ago stays; a name with more underscores is never skipped.
            candidates.RemoveAll(x =>
            {
                if (x.TableName is not null)
                {
                    var parts = x.TableName.Split("_");
                    if (parts.Length == 2)
                    {
                        if (DateOnly.TryParseExact(parts[1], "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out var date))
                        {
                            if (date.AddDays(5) >= DateOnly.FromDateTime(DateTime.Today))
                                return true;
                        }
                        else
                        {
                            if (DateOnly.TryParseExact(parts[1]+"01", "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out date))
                            {
                                if (date.AddMonths(1) >= DateOnly.FromDateTime(DateTime.Today))
                                    return true;
                            }
                        }
                    }
                }

                return false;
            });

            // The remaining open rows are in oldest-first order, and the first one with no error
            // wins. Only if every row carries an error is the oldest failed row returned, so
            // failed requests are retried last.
            return candidates.FirstOrDefault(x => string.IsNullOrEmpty(x.Error)) ??
                   candidates.FirstOrDefault();
        }

        /// <summary>
        /// Requests whose table could not be reattached after its vacuum: the error holds a
        /// "RESTORE:" part and was not marked "OK:" since. The newest request of a table comes first.
        /// </summary>
        public static async Task<IReadOnlyList<VacuumRequest>> GetCandidatesToRestoreAsync(DataContext context, CancellationToken ct)
        {
            List<BackendParameter> parameters =
            [
                new BackendParameter("Error", "%RESTORE:%", BackendParameterCompareEnum.Like),
                new BackendParameter("Requested", "DESC", BackendParameterCompareEnum.Order)
            ];
            var candidates = await ObjectFabric.SearchObjectsAsync<VacuumRequest>(parameters, context, true, ct).ConfigureAwait(false);
            // The Like filter runs in the backend; rows whose error text starts with "OK:" are
            // then dropped here with an ordinal, case-sensitive check.
            return candidates.Where(x => x.Error != null && !x.Error.StartsWith("OK:", StringComparison.Ordinal)).ToList();
        }

        public static async Task MarkCompletedAsync(DataContext context, VacuumRequest candidate, CancellationToken ct)
        {
            var utcNow = DateTime.UtcNow;
            // The same timestamp goes on the candidate and on every other open request for that
            // table. Duplicates queued while the vacuum ran are thereby closed and not vacuumed
            // again.
            candidate.ProcessedUtc = utcNow;
            await candidate.SaveAsync(context, true, ct).ConfigureAwait(false);
            List<BackendParameter> parameters =
            [
                new BackendParameter(nameof(TableName), candidate.TableName, BackendParameterCompareEnum.EQ),
                new BackendParameter("Processed", null, BackendParameterCompareEnum.EQ),
            ];
            var candidates = await ObjectFabric.SearchObjectsAsync<VacuumRequest>(parameters, context, true, ct).ConfigureAwait(false);
            foreach (var request in candidates)
            {
                request.ProcessedUtc = utcNow;
                await request.SaveAsync(context, false, ct).ConfigureAwait(false);
            }
        }

        public static bool Request(DataContext context, string tableName)
        {
            //Check if already requested
            List<BackendParameter> parameters =
            [
                new BackendParameter(nameof(TableName), tableName, BackendParameterCompareEnum.EQ),
                new BackendParameter("Processed", null, BackendParameterCompareEnum.EQ),
            ];
            // Returns false without saving when an open request for the table already exists;
            // otherwise it returns whatever Save reports for the insert.
            var existing = ObjectFabric.SearchObjects<VacuumRequest>(parameters, context, false);
            if (existing.Count > 0)
                return false;
            var request = new VacuumRequest(tableName);
            return request.Save(context, false);
        }
        public static bool Request(string tableName)
        {
            // Uses its own DataContext, which is disposed when the call ends.
            using var context = new DataContext();
            return Request(context, tableName);
        }        
    }
}
