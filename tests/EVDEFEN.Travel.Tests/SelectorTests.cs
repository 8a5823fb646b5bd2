/*
 * Tests of scheme candidate selectors. The Telvonia queue selector is checked on an unsaved scheme
 * twice: once with UseOperationalPcc and once with no PCC at all. The issued-tickets selector is
 * opened as a session on an enabled scheme of type GdsTktSchemeType. That session must hand out
 * sales rows as full GdsTicket ids, leaving out any row that already carries the scheme's
 * processed mark.
 */
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.WF;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>
/// Scheme candidate selectors as the scheme processor uses them: checked against their scheme, and
/// opened on it to hand out the main items one by one.
/// </summary>
[Collection("Travel")]
public class SelectorTests(TravelFixture fixture)
{
    [Fact]
    public async Task Telvonia_queue_source_on_the_operational_pcc_needs_no_pcc_of_its_own()
    {
        _ = fixture;
        await using var context = new DataContext();
        var scheme = new Scheme(true) { Name = "Queue" };
        // This text is matched exactly against the check's Errors.
        const string noPcc = "It is necessary to specify the PCC";

        var operational = await new GdsTelvoniaQueueCandidateSelector { UseOperationalPcc = true }.CheckAsync(context, scheme, CancellationToken.None);
        var withoutPcc = await new GdsTelvoniaQueueCandidateSelector().CheckAsync(context, scheme, CancellationToken.None);

        Assert.DoesNotContain(noPcc, operational.Errors);
        Assert.Contains(noPcc, withoutPcc.Errors);
    }

    [Fact]
    public async Task Issued_tickets_source_hands_out_the_new_sales_and_not_those_the_scheme_processed()
    {
        var schemeId = Guid.NewGuid();
        TaskRun.Sql("INSERT INTO wfscheme (id, version, name, deleted, created, dryrun, state, activated, enabled, schemetype, schemetypedata) "
            + "VALUES ($1, 1, 'Sales', false, now(), false, 2, now(), now(), 'GdsTktSchemeType', '{\"GdsType\":\"Amadeus\"}')", schemeId);
        // The first ticket has no marks. The second carries this scheme's id followed by a
        // newline, which is the mark for a ticket the scheme has already processed.
        foreach (var (ticket, marks) in new[] { ("1570000000001", null), ("1570000000002", schemeId + "\n") })
            TaskRun.Sql("INSERT INTO gdsdocsalesinfo (docno, doctype, gds, loaded, carriercode, schemeprocessedmarks) VALUES ($1, 'Ticket', 'Amadeus', now() at time zone 'utc', 'Q7', $2)", ticket, marks);
        await using var context = new DataContext();
        var scheme = (await Scheme.GetEnabledOrLastActivatedAsync(schemeId, context, CancellationToken.None))!;

        var session = (await new IssuedTicketsCandidateSelector { CarrierCodes = "Q7" }.OpenSessionAsync(context, scheme, new Scheme.PrepareCounters(), CancellationToken.None))!;

        Assert.NotNull(session);
        // Only the unmarked ticket is expected first, as a full id built from its type and number.
        Assert.Equal(ObjectFabric.MakeFullId(typeof(GdsTicket), "1570000000001"), await session.GetFirstMainItemFullIdAsync(context, CancellationToken.None));
        // The next item is expected to be null, so the marked ticket is never handed out.
        Assert.Null(await session.GetNextMainItemFullIdAsync(context, null!, CancellationToken.None));
    }
}
