using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Sabre.DataFabric;
using Xunit;

namespace EVDEFEN.Travel.Sabre.Tests;

/// <summary>
/// The electronic ticket screen is read into the ticket's coupons by the coupon table's pattern;
/// a screen whose rows that pattern does not read is left to the older parser.
/// </summary>
public class TicketScreenTests
{
    [Fact]
    public async Task Screen_whose_rows_the_pattern_does_not_read_goes_to_the_older_parser()
    {
        const string screen = """
            ELECTRONIC TICKET RECORD
            TKT:1171234567890     ISSUED:02MAR26     PCC:A1B2
            CPN  A/L  FLT  CLS  DATE   BRDOFF  TIME  ST  F/B       STAT
            1    SK   1415 Y    01APR  ARNCPH  0700  OK  YOW       OPEN
            """;
        var ticket = new GdsTicket("1171234567890");

        await using var context = new DataContext();
        var result = await SabreBackend.FillTicketByRegexAsync(context, ticket, null!, screen, CancellationToken.None);

        Assert.Null(result);
    }
}
