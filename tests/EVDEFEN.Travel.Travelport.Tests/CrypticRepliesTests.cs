/*
 * Feeds fixed terminal reply lines straight to the static parsers of the cryptic functions, with
 * no host session. The tests check the history date, the remark texts, the ticket fields and the
 * queue numbers that these parsers extract. The history test derives its stamp from today's date,
 * so it checks the year rollover on any run day. The ticket test switches the current culture and
 * restores it in finally.
 */
using System.Globalization;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;
using WorldspanQueues = EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticGetAllQueuesFunction;
using Xunit;

namespace EVDEFEN.Travel.Travelport.Tests;

/// <summary>
/// The terminal (cryptic) replies of Galileo and Worldspan are read into history dates, remarks,
/// tickets and queue lists.
/// </summary>
public class CrypticRepliesTests
{
    [Fact]
    public void Booking_history_puts_a_creation_date_later_than_today_in_the_previous_year()
    {
        // Created on a day after tomorrow's date: the display shows no year, so it was last year.
        var created = DateTime.UtcNow.Date.AddDays(3);
        // ddMMM in the invariant culture, upper-cased, gives the yearless day-and-month stamp of
        // the creator line, for example 05MAR.
        var stamp = created.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant();

        var history = CrypticReadHistoryFunction.ParseResponse(["** ORIGINAL CREATOR **", "RCVD-JOHN", $"CRDT- STO/7J8J/1G  AG JS 1430Z/{stamp}"]);

        // A stamp three days ahead cannot be this year's, so the parsed date must be rolled back a
        // year and never lie in the future.
        Assert.True(history.BookDateUtc <= DateTime.UtcNow, $"{history.BookDateUtc:u}");
        // The time comes from 1430Z on the creator line, 14:30.
        Assert.Equal((created.Day, created.Month, 14, 30), (history.BookDateUtc.Value.Day, history.BookDateUtc.Value.Month,
            history.BookDateUtc.Value.Hour, history.BookDateUtc.Value.Minute));
    }

    [Fact]
    public void Simple_remarks_history_reads_remark_lines()
    {
        var remarks = CrypticReadSimpleRemarksHistoryFunction.ParseSimpleRemarksResponse(
        [
            "NOTE-",
            " 1. +T6P0/UITV 75FR MSP 910A DM2000R04755397 RET                      DG 27JUN1840Z",
            " 2.  FDR UATP S/N 4250141594 ON FHT                                   DG 27JUN1838Z",
        ]);

        // The leading item number and the trailing initials and stamp are dropped from each
        // remark; Trim removes the padding left over.
        Assert.Equal(["+T6P0/UITV 75FR MSP 910A DM2000R04755397 RET", "FDR UATP S/N 4250141594 ON FHT"], remarks.Select(r => r.Text.Trim()));
        // Both stamps read 27JUN, giving day 27 and month 6 with no year.
        Assert.All(remarks, r => Assert.Equal((27, 6), (r.Created!.Value.Day, r.Created.Value.Month)));
    }

    [Fact]
    public async Task Ticket_display_reads_the_exchange_and_locator_after_the_endorsement()
    {
        var culture = CultureInfo.CurrentCulture;
        // A culture whose decimal separator is a comma: the host writes amounts with a dot.
        CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
        try
        {
            var ticket = new GdsTicket("1251234567890");
            using var context = new DataContext();

            await CrypticGetTicketFunction.ProcessTicketInfoAsync(context, ticket,
            [
                "TOTAL EUR   120.50A",
                "  NONREF",
                "EXCHANGED FOR: 1259876543210",
                "RLOC 1G ABC123  1P XYZ789",
            ], CancellationToken.None);

            // The endorsement is the indented line that follows the TOTAL line.
            Assert.Equal("NONREF", ticket.Endorsment);
            Assert.Equal("1259876543210", ticket.InExchangeOfTicketNo);
            // 120.50 must parse as one hundred twenty and a half even under the comma culture,
            // with the currency taken from the TOTAL line.
            Assert.Equal(new MoneyValue(120.50m, "EUR"), ticket.ExchangeAddValue);
            // Of the two locators on the RLOC line, the one after 1G is taken.
            Assert.Equal("ABC123", ticket.PNR);
        }
        finally
        {
            // CurrentCulture is changed for the running thread, so it is restored even when an
            // assertion fails.
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void Worldspan_queue_count_line_gives_every_queue_on_it()
    {
        // The expected numbers are the first, fourth and seventh values, so the line is read in
        // groups of three with the queue number first. Queue 2 is listed even though both values
        // after it are zero.
        var queues = WorldspanQueues.ProcessQueueLines("1AB", [" 1 5 10 2 0 0 7 12 3"]);

        Assert.Equal([1, 2, 7], queues.Select(q => q.Number));
    }
}
