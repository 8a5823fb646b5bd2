using System.Data.SqlTypes;
using EVDEFEN.Travel.Sabre.DataFabric;
using Xunit;

namespace EVDEFEN.Travel.Sabre.Tests;

/// <summary>
/// Sabre's dates come without a year, which is taken from a reference time.
/// </summary>
public class SabreDatesTests
{
    [Fact]
    public void Time_without_a_date_gives_no_date()
    {
        var resolve = Task.Run(() => SabreDatesHelper.ToDateTimeAfterReference("", "1230", new DateTime(2026, 3, 2, 10, 0, 0)));

        Assert.True(resolve.Wait(TimeSpan.FromSeconds(10)), "the year search did not end");
        Assert.Equal(SqlDateTime.MinValue.Value, resolve.Result);
    }
}
