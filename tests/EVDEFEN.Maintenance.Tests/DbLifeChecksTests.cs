using BelbeRix;
using BrivoLio;
using EVDEFEN.Maintenance.DataFabric;
using EVDEFEN.Maintenance.LifeCheck;
using EVDEFEN.Maintenance.Tasks;
using EVDEFEN.Tasks;
using Xunit;

namespace EVDEFEN.Maintenance.Tests;

public class DbLifeChecksTests
{
    /// <summary>
    /// Each life-check run saves a fresh result of every enabled rule; the clearing rule drops
    /// results older than 14 days unless a case was opened on them, and reports how many it dropped.
    /// </summary>
    [Fact]
    public async Task Life_checks_save_results_and_clear_old_ones_without_a_case()
    {
        var cs = TestDatabase.TestDatabase.Use();
        const string sql = "INSERT INTO lifecheckresult (checkruletype, resultdatetime, caseresult) VALUES ('Old', now() - interval '20 days', $1)";
        OutdatedBookingTasksTests.Sql(cs, sql, "opened");
        OutdatedBookingTasksTests.Sql(cs, sql, DBNull.Value);
        using var context = new DataContext();

        await new DbLifeChecksAction().OnDoActionAsync(new TaskActionResultAnswer(), context, CancellationToken.None);

        Assert.Equal("opened", OutdatedBookingTasksTests.Sql(cs, "SELECT string_agg(caseresult, ',') FROM lifecheckresult WHERE checkruletype = 'Old'"));
        var saved = await ObjectFabric.SearchObjectsAsync<LifeCheckResult>([new("CheckRuleType", typeof(ClearingChecker).GetFullName())], context, false, CancellationToken.None);
        var clearing = Assert.Single(saved);
        Assert.Equal(1, new ClearingChecker().GetDataFromResult<ClearingChecker.ClearingCheckerResult>(clearing).Result);
    }
}
