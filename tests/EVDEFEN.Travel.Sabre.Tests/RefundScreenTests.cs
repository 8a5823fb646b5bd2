using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function.TicketScreens;
using Xunit;

namespace EVDEFEN.Travel.Sabre.Tests;

/// <summary>
/// The refund mask's screens: the tax screen (SCREEN 13) checks each tax shown against the
/// ticket's refundable taxes, the payment screen (SCREEN 33) puts the refund total into the marked
/// form of payment, and each is sent on with NEXT when all is in order.
/// </summary>
public class RefundScreenTests
{
    [Fact]
    public async Task Tax_screen_confirms_two_refundable_taxes_that_share_a_code()
    {
        const string screen = """
            REFUND SCREEN 13
              AMT  CODE  AMT  CODE  AMT  CODE
             <      10.00><YQ> <       5.00><YQ>
             ADDITIONAL TAXES-A< >
             XF<          >
             ZP<      > <      >
             NEXT< > QUIT< >
            """;
        var toRefund = new TicketToRefund(null)
        {
            TaxesToRefund = [new GdsTax("YQ", "10.00", "EUR"), new GdsTax("YQ", "5.00", "EUR")],
        };

        await using var context = new DataContext();
        var parser = new ScreenParser(false);
        var command = await parser.PrepareNextCommandAsync(context, screen, toRefund, false, CancellationToken.None);

        Assert.Null(parser.QuitReason);
        Assert.EndsWith("<X>< >", command);
        Assert.All(toRefund.TaxesToRefund, tax => Assert.Contains("SCREEN13", tax.TempTags));
    }

    [Fact]
    public async Task Payment_screen_puts_the_refund_total_into_the_marked_payment()
    {
        const string screen = """
            REFUND SCREEN 33
            TTL REFUND USD 120.50  TAX USD 20.50
            FOP 1 AMT<        > CASH< > CK< > CC< > CC NBR<                >
            FOP 2 AMT<        > CASH< > CK<X> CC< > CC NBR<                >
            NEXT< > QUIT< >
            """;

        await using var context = new DataContext();
        var parser = new ScreenParser(false);
        var command = await parser.PrepareNextCommandAsync(context, screen, null!, false, CancellationToken.None);

        Assert.Null(parser.QuitReason);
        Assert.Equal("WF<        >< >< >< ><                >" + "<  120.50>< ><X>< ><                >" + "<X>< >", command);
    }
}
