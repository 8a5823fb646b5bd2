using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>
/// 069's database backend under plain use: a batch save reports its success, and a compare-and-set
/// of a column to null returns the null it stored. (CallName is stored in upper case.)
/// </summary>
[Collection("Travel")]
public class OrmTests
{
    private static GdsFunctionBan Ban(string scope) =>
        new(GdsEnum.Amadeus, "OrmTest", scope, DateTime.UtcNow.AddHours(1), "first");

    [Fact]
    public void A_batch_save_reports_success_and_stores_every_object()
    {
        using (var context = new DataContext())
            Assert.True(ObjectFabric.SaveObjects(new[] { Ban("BATCH1"), Ban("BATCH2") }, context, false, false));
        Assert.Equal(2L, TaskRun.Sql("SELECT count(*) FROM gdsfunctionban WHERE callname = 'ORMTEST' AND scope LIKE 'BATCH%'"));
    }

    [Fact]
    public void Compare_and_set_of_a_column_to_null_returns_null()
    {
        var ban = Ban("CAS1");
        using (var context = new DataContext())
            Assert.True(ObjectFabric.SaveObjects(new[] { ban }, context, false, false));

        using (var context = new DataContext())
            Assert.Null(ObjectFabric.SafeUpdateObjectField<string?>(ban, context, "Reason", "first", null));
        Assert.Equal(DBNull.Value, TaskRun.Sql("SELECT reason FROM gdsfunctionban WHERE callname = 'ORMTEST' AND scope = 'CAS1'"));
    }
}
