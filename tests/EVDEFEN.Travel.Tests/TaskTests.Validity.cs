using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Tasks;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>The 068 cycle's ticket validity task, run through its task class as the task executor runs it, against the Amadeus stand-in's tickets.</summary>
[Collection("Travel")]
public class ValidityTaskTests(TravelFixture fixture)
{
    /// <summary>CalculateTicketValidityDate: each unused ticket of the carrier is read again from the GDS and gets its validity date by the carrier's rule; one the GDS no longer has is marked so.</summary>
    [Fact]
    public async Task Validity_calculation_stores_the_date_and_marks_tickets_gone_from_the_gds()
    {
        TaskRun.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, autocreated) VALUES ('Amadeus', 'STOSE2100', 'STO', false) ON CONFLICT DO NOTHING");
        // the validating carrier is known by the airline code that opens the ticket number
        TaskRun.Sql("INSERT INTO carrier (code, digitcode, name) VALUES ('SK', 117, 'SAS') ON CONFLICT DO NOTHING");
        fixture.Amadeus.Tickets.Issue(StepTests.CreatePnr(fixture.Amadeus.Store, "STOSE2100", "VALIDITY"), "1170000000303", 900m, "SEK");
        await using (var context = new DataContext())
            await new CarrierDetails("SK") { TicketValidityRules = [new(DateTime.MinValue, 180, TicketValidityRefPointEnum.IssueDate, DateTime.UtcNow)] }.SaveAsync(context);
        foreach (var ticket in new[] { "1170000000303", "1170000000404" })
        {
            // known by number only, as the unused tickets list names them
            TaskRun.Sql("INSERT INTO gdsticket (ticketno, gds, pcc, carrier, basefarecalculated, amount, amountnd, yqamount, servicefee, commissionpayableamount) VALUES ($1, 'Amadeus', 'STOSE2100', 'SK', false, 0, 0, 0, 0, 0)", ticket);
            TaskRun.Sql("INSERT INTO unusedtickets (gds, ticketnumber, officeid, carrier, loaddate, lastupdate, transactiondate, purgedate, usedcount, hasbookinginbackoffice, hasticketingds, hasbookingingds, isdeleted) VALUES ('Amadeus', $1, 'STOSE2100', 'SK', now(), now(), now(), now(), 0, false, true, true, false)", ticket);
        }

        await TaskRun.RunAsync(new CalculateTicketValidityDateTask { CarrierCode = "SK" });

        Assert.Equal(DateTime.UtcNow.Date.AddDays(180), TaskRun.Sql("SELECT vdate FROM gdsticket WHERE ticketno = '1170000000303'"));
        Assert.Equal(false, TaskRun.Sql("SELECT hasticketingds FROM unusedtickets WHERE ticketnumber = '1170000000404'"));
    }

    /// <summary>CalculateTicketValidityDate: a first batch of tickets of a GDS without a backend does not end the run; the carrier's tickets after them get their date.</summary>
    [Fact]
    public async Task Validity_calculation_reaches_tickets_after_a_batch_of_other_gds_tickets()
    {
        TaskRun.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, autocreated) VALUES ('Amadeus', 'STOSE2100', 'STO', false) ON CONFLICT DO NOTHING");
        TaskRun.Sql("INSERT INTO carrier (code, digitcode, name) VALUES ('AY', 105, 'Finnair') ON CONFLICT DO NOTHING");
        await using (var context = new DataContext())
            await new CarrierDetails("AY") { TicketValidityRules = [new(DateTime.MinValue, 180, TicketValidityRefPointEnum.IssueDate, DateTime.UtcNow)] }.SaveAsync(context);
        // a hundred tickets of Sabre, which has no backend here, come first
        TaskRun.Sql("INSERT INTO gdsticket (ticketno, gds, pcc, carrier, basefarecalculated, amount, amountnd, yqamount, servicefee, commissionpayableamount) SELECT '10500000010' || lpad(n::text, 2, '0'), 'Sabre', 'SAB1', 'AY', false, 0, 0, 0, 0, 0 FROM generate_series(0, 99) n");
        TaskRun.Sql("INSERT INTO unusedtickets (gds, ticketnumber, officeid, carrier, loaddate, lastupdate, transactiondate, purgedate, usedcount, hasbookinginbackoffice, hasticketingds, hasbookingingds, isdeleted) SELECT 'Sabre', '10500000010' || lpad(n::text, 2, '0'), 'SAB1', 'AY', now(), now(), now(), now(), 0, false, true, true, false FROM generate_series(0, 99) n");
        fixture.Amadeus.Tickets.Issue(StepTests.CreatePnr(fixture.Amadeus.Store, "STOSE2100", "VALIDITY AY"), "1050000002000", 900m, "SEK");
        TaskRun.Sql("INSERT INTO gdsticket (ticketno, gds, pcc, carrier, basefarecalculated, amount, amountnd, yqamount, servicefee, commissionpayableamount) VALUES ('1050000002000', 'Amadeus', 'STOSE2100', 'AY', false, 0, 0, 0, 0, 0)");
        TaskRun.Sql("INSERT INTO unusedtickets (gds, ticketnumber, officeid, carrier, loaddate, lastupdate, transactiondate, purgedate, usedcount, hasbookinginbackoffice, hasticketingds, hasbookingingds, isdeleted) VALUES ('Amadeus', '1050000002000', 'STOSE2100', 'AY', now(), now(), now(), now(), 0, false, true, true, false)");

        await TaskRun.RunAsync(new CalculateTicketValidityDateTask { CarrierCode = "AY" });

        Assert.Equal(DateTime.UtcNow.Date.AddDays(180), TaskRun.Sql("SELECT vdate FROM gdsticket WHERE ticketno = '1050000002000'"));
    }
}
