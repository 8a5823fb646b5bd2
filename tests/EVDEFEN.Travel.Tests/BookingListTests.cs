using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.Data;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>The booking monitor's list queries (BookingSqlCreator), run against the test database.</summary>
[Collection("Travel")]
public class BookingListTests
{
    /// <summary>The count query of the filtered list counts the instances that the list's id query gives.</summary>
    [Fact]
    public void Count_query_of_the_booking_list_counts_the_listed_instances()
    {
        var filters = PriceOptimizerMonitorFilters.GetEmpty();
        var (_, countQuery, _) = BookingSqlCreator.GetBookingListSql(filters, "", "created", true, 1, 10);

        Assert.Equal(TaskRun.Sql($"SELECT count(*) FROM ({BookingSqlCreator.GetTotalIdListSql(filters, "")}) ids"), TaskRun.Sql(countQuery));
    }
}
