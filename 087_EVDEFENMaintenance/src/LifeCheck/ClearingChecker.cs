/*
 * Deletes life-check result rows older than 14 days that have no case result, and records how many
 * rows were removed as its own result. It is always enabled and never reports a problem, so it
 * works only as cleanup. It opens the default backend connection if it is not already open, then
 * disposes the command and the connection on every exit path.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Maintenance.DataFabric;
using EVDEFEN.Processor;

namespace EVDEFEN.Maintenance.LifeCheck;

public class ClearingChecker : ILifeChecker
{
    /// <summary>
    /// Rows with a non-null CaseResult are kept whatever their age, and so are rows with a null
    /// resultdatetime, because the comparison is not true for them.
    /// </summary>
    private const string _sql = """

                                DELETE FROM public.lifecheckresult
                                WHERE resultdatetime < now() - interval '14 days' and CaseResult is null


                                """;

    public Task<bool> IsEnabledAsync(DataContext context, CancellationToken ct)
    {
        return Task.FromResult(true);
    }

    public async Task<LifeCheckResult> GetResultAsync(DataContext context, CancellationToken ct)
    {
        var connection = ObjectFabric.DefaultDbBackend.Connection;
        try
        {
            if (connection.State != System.Data.ConnectionState.Open)
                await connection.OpenAsync(ct).ConfigureAwait(false);
            var cmd = connection.Command(_sql);
            try
            {
                var result = new LifeCheckResult(typeof(ClearingChecker));
                var ret = new ClearingCheckerResult();
                // ExecuteNonQueryAsync returns the number of affected rows, so 3 deleted rows
                // store {"Result":3} in the JSON payload.
                ret.Result = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false); ;
                result.ResultData = ret.ObjectToJson(JsonHelperSettings.DbSaveSettings);

                return result;
            }
            finally
            {
                if (cmd != null)
                    await cmd.DisposeAsync();
            }
        }
        finally
        {
            // The connection is disposed even when the delete fails, so it is not left open after
            // an exception.
            if (connection != null)
                await connection.DisposeAsync();
        }
    }

    public class ClearingCheckerResult
    {
        public int Result { get; set; }
    }

    /// <summary>
    /// Throws instead of returning null when ResultData deserializes to nothing.
    /// </summary>
    public TClearingCheckerResult GetDataFromResult<TClearingCheckerResult>(LifeCheckResult result)
    {
        return result.ResultData.JsonToObject<TClearingCheckerResult>(JsonHelperSettings.DbSaveSettings)
               ?? throw new InvalidOperationException("Could not deserialize JSON");
    }

    public bool IsProblem => false;

    public Task<ProblemDescription> GetProblemDescriptionAsync(DataContext context, CancellationToken ct)
    {
       return Task.FromResult<ProblemDescription>(null);
    }
}
