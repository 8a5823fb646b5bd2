/*
 * Fixed Apollo terminal lines are passed to the parsing helpers of the ticket display, queue count
 * and queue access functions, and the tests check the values they yield. The non-public command
 * builder is reached through reflection.
 */
using BrivoLio;
using System.Reflection;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Queues;
using EVDEFEN.Travel.Travelport.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo;
using Xunit;

namespace EVDEFEN.Travel.Travelport.Tests;

/// <summary>
/// The terminal (cryptic) replies of Apollo are read into tickets and queue lists.
/// </summary>
public class ApolloCrypticRepliesTests
{
    [Fact]
    public void Ticket_display_reads_the_locator_and_fare_calculation_taxes_after_the_total()
    {
        // The total is set before the lines are read, so the XT taxes are expected in THB even
        // though the fare calculation is written in NUC.
        var ticket = new GdsTicket("0161234567890") { Total = new MoneyValue(14373m, "THB") };

        // A FARE line with only an amount, and the RLOC line right after the total.
        CrypticGetTicketFunction.ProcessTicketInfoLines(ticket,
        [
            "FC BKK TG CNX50.00NUC50.00END ROE35.0 XT 12.50YQ 3.20TS",
            "FARE            14289OK ",
            "TAX                84XT ",
            "TOTAL:          THB 14373",
            "RLOC 1V ABC123  1S XYZ789",
        ]);

        // Of the two locators on the RLOC line, the first one (ABC123) is the one expected.
        Assert.Equal("ABC123", ticket.PNR);
        Assert.Equal([("YQ", "THB"), ("TS", "THB")], ticket.Taxes.Select(t => (t.TaxCode, t.Amount.Currency)));
    }

    [Fact]
    public void Queue_list_line_with_one_queue_gives_that_queue()
    {
        // With only one queue on the line, just the first group pair is checked, and the name is
        // trimmed of its column padding.
        var match = CrypticGetAllQueuesFunction.QdqtRegex.Match("55  TICKETING                 ");

        Assert.Equal(("55", "TICKETING"), (match.Groups["queue1"].Value, match.Groups["name1"].Value.Trim()));
    }

    [Fact]
    public void Queue_of_another_pcc_is_entered_with_the_pcc_ahead_of_the_queue_number()
    {
        var function = new CrypticQueueAccessFunction(new ApolloSession());

        // BuildEnterCommand is non-public and is found by its name, so renaming it breaks this
        // test only when it runs.
        var command = typeof(CrypticQueueAccessFunction).GetMethod("BuildEnterCommand", BindingFlags.NonPublic | BindingFlags.Instance)!
            .Invoke(function, [new GdsQueueDescriptor(GdsEnum.Apollo, "ABCD", 12, 1)]);

        Assert.Equal("Q/ABCD/12*C1", command);
    }
}
