using System.Reflection;
using AmadeusWebServices;
using BrivoLio;
using BrivoLio.Diagnostic;
using EVDEFEN.API.Internal;
using EVDEFEN.API.Internal.Processor.Actions;
using EVDEFEN.API.Internal.Refunds;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Diagnostic;
using EVDEFEN.Travel.Tasks.Common;
using Newtonsoft.Json;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>
/// The 068 cycle's tasks that read from the GDS, run through their task classes against the
/// Amadeus stand-in, which answers from the offices it holds.
/// </summary>
[Collection("Travel")]
public class GdsTaskTests(TravelFixture fixture)
{
    private static void AddOffice(string pcc) =>
        TaskRun.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, agentiatacode, amid, autocreated) VALUES ('Amadeus', $1, 'STO', '42212345', 'AMID' || $1, false)", pcc);

    /// <summary>CheckGdsOfficeAccessibility: the problem of an office that answers the office display is resolved; one the GDS refuses stays open.</summary>
    [Fact]
    public async Task Office_check_resolves_the_problem_of_an_office_that_answers()
    {
        fixture.Amadeus.Offices.Add(new Office("STOSE2101", "NMC STOCKHOLM", "STO", "SE", "SEK"));
        foreach (var pcc in new[] { "STOSE2101", "STOSE2102" })
        {
            AddOffice(pcc);
            await using (var context = new DataContext())
                await DiscoveredProblem.WriteProblemAsync(context, new InaccessiblePccProblem(GdsEnum.Amadeus, pcc, ["NOT AUTHORISED"], null), CancellationToken.None);
            // Last seen longer ago than the check interval: the office is checked now.
            TaskRun.Sql("UPDATE tgproblem SET lastsave = lastsave - interval '1 hour' WHERE problemid = $1", "Amadeus:" + pcc);

            await TaskRun.RunAsync(new CheckGdsOfficeAccessibilityTask(), typeof(GdsOfficeInfo), pcc + "@Amadeus");
        }

        const string status = "SELECT problemstatus FROM tgproblem WHERE problemid = $1 ORDER BY updated DESC LIMIT 1";
        Assert.Equal(nameof(ProblemStatusEnum.Resolved), TaskRun.Sql(status, "Amadeus:STOSE2101"));
        Assert.NotEqual(nameof(ProblemStatusEnum.Resolved), TaskRun.Sql(status, "Amadeus:STOSE2102"));
    }

    /// <summary>UpdateGdsQueuesAndCategories: the office's queues and each queue's categories are read from the GDS.</summary>
    [Fact]
    public async Task Queue_update_reads_the_offices_queues_and_categories()
    {
        fixture.Amadeus.Offices.Add(new Office("STOSE2103", "NMC STOCKHOLM", "STO", "SE", "SEK",
            new OfficeQueue(1, "TICKETING", new QueueCategory(0, "URGENT", 2), new QueueCategory(1, "LATER", 1)),
            new OfficeQueue(97, "SCHEDULE CHANGE", new QueueCategory(0, "GENERAL", 4))));
        AddOffice("STOSE2103");
        var started = DateTime.UtcNow;

        await TaskRun.RunAsync(new UpdateGdsQueuesAndCategoriesTask(), typeof(GdsOfficeInfo), "STOSE2103@Amadeus");

        await using var context = new DataContext();
        var queues = await GdsSession.GetAllQueuesFromCacheAsync(context, GdsEnum.Amadeus, "STOSE2103", started, CancellationToken.None);
        Assert.Equal(["STOSE2103/1 TICKETING: 3 [0 URGENT: 2, 1 LATER: 1]", "STOSE2103/97 SCHEDULE CHANGE: 4 [0 GENERAL: 4]"],
            queues.Select(q => $"{q} [{string.Join(", ", q.Categories)}]"));
    }

    /// <summary>CarrierOptimizationBan: a stored ban is found again by its own Id.</summary>
    [Fact]
    public async Task Carrier_ban_is_found_again_by_its_id()
    {
        CarrierOptimizationBan? ban;
        await using (var context = new DataContext())
            ban = await CarrierOptimizationBan.BanAsync(context, GdsEnum.Amadeus, "SU", "STOSE2104", TimeSpan.FromHours(1), "first", CancellationToken.None);
        Assert.NotNull(ban);
        await using (var context = new DataContext())
            Assert.NotNull(await ObjectFabric.GetObjectAsync<CarrierOptimizationBan>(ban.Id, context, false, CancellationToken.None));
    }

    /// <summary>GdsSegmentRebookList: a list stored as a bare array is read without taking the properties after it.</summary>
    [Fact]
    public void Rebook_list_read_from_a_bare_array_leaves_the_next_property()
    {
        var holder = JsonConvert.DeserializeObject<RebookListHolder>("{\"List\":[],\"After\":\"x\"}")!;
        Assert.Empty(holder.List);
        Assert.Equal("x", holder.After);
    }

    private sealed class RebookListHolder
    {
        public GdsSegmentRebookList List { get; set; } = null!;
        public string After { get; set; } = null!;
    }

    /// <summary>GdsRemark: remarks equal but for holding separate reference arrays count once in a set.</summary>
    [Fact]
    public void Equal_remarks_with_separate_reference_arrays_count_once_in_a_set()
    {
        static GdsRemark Remark() => GdsRemark.Basic("7", "3", "RM TEST", null, [new GdsReference(GdsReferenceTypeEnum.Pax, "2")]);
        Assert.Single(new HashSet<GdsRemark> { Remark(), Remark() });
    }

    /// <summary>GdsBookingOptimizationData: the profit corrections find the stored data by the booking's full id and the scheme.</summary>
    [Fact]
    public async Task Optimization_data_is_found_by_the_bookings_full_id()
    {
        var scheme = Guid.NewGuid();
        TaskRun.Sql("INSERT INTO gdsoptimization (gdsbookingid, bookingid, schemeid, rebooktocheapertry, rebooktocheapersuccess) VALUES ($1, $2, $3, 0, 0)",
            "OPT001", ObjectFabric.MakeFullId(typeof(GdsBooking), "OPT001"), scheme);
        await using var context = new DataContext();
        var data = await GdsBookingOptimizationData.GetAsync(context, ObjectFabric.MakeFullId(typeof(GdsBooking), "OPT001"), scheme, false, CancellationToken.None);
        Assert.Equal("OPT001", data?.GdsBookingId);
    }

    /// <summary>GdsTicket.BankRate: a bank exchange rate that does not parse gives 1, so the fare is not divided by zero.</summary>
    [Fact]
    public void Unparsable_bank_exchange_rate_gives_one()
    {
        Assert.Equal(1m, new GdsTicket { BankExchangeRate = "N/A" }.BankRate);
    }

    /// <summary>GdsTax: the amount's currency is read back, and taxes with equal details in separate arrays are equal.</summary>
    [Fact]
    public void Tax_keeps_its_currency_and_equal_details_make_equal_taxes()
    {
        Assert.Equal("USD", GdsTax.Parse("XX 10.00 USD")!.Amount.Currency);
        static GdsTax Tax() => new("XX", "10.00", "USD", [new GdsTaxDetail("ARN", "CPH", "SE", new MoneyValue(10m, "USD"))]);
        Assert.Equal(Tax(), Tax());
        Assert.Single(new HashSet<GdsTax> { Tax(), Tax() });
    }

    /// <summary>GdsPersonInfo: a birthday masked when personal data was destroyed is no secure-flight data.</summary>
    [Fact]
    public void Masked_birthday_is_no_secure_flight_data()
    {
        var person = new GdsPersonInfo { FirstName = "ANNA", FamilyName = "BERG", Sex = SexEnum.Female, Birthday = GdsPersonInfo.MaskedBirthday };
        Assert.Equal(GdsPersonInfoCompletenessEnum.Nothing, person.Completeness);
    }

    /// <summary>Void conditions: a carrier without details blocks the void and its reason is kept.</summary>
    [Fact]
    public async Task Unknown_carrier_blocks_the_void_with_its_reason()
    {
        await using var context = new DataContext();
        var get = await GdsTicket.GetVoidConditionsAsync("1769999999999", null, null, "Q9", null, null, context, null, CancellationToken.None, null);
        var check = await GdsTicket.CheckVoidConditionsAsync(context, null, "Q9", null, null, "1769999999999", null, null, CancellationToken.None);
        Assert.Equal((false, "Cannot get carrier details for Q9"), (get.VoidPossible, get.Reason));
        Assert.Equal((false, "Cannot get carrier details for Q9"), (check.VoidPossible, check.Reason));
    }

    /// <summary>VerifiedTickets: a separately read result for a ticket already in the group is not added again.</summary>
    [Fact]
    public void Verified_group_skips_a_ticket_number_it_already_holds()
    {
        var group = new VerifiedTickets([new TicketProcessResult("1761234567890", null, null, null)], true, "ABC123", "SK", null, null, null, null, null, null, null, 0);
        group.AddTickets([new TicketProcessResult("1761234567890", null, null, null), new TicketProcessResult("1761234567891", null, null, null)]);
        Assert.Equal(["1761234567890", "1761234567891"], group.Tickets.Select(t => t.TicketNo));
    }

    /// <summary>Smart refund, tax refund: an office the session may not switch to postpones the work item.</summary>
    [Fact]
    public async Task Tax_refund_in_a_refused_office_postpones_the_work_item()
    {
        TaskRun.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, autocreated) VALUES ('Amadeus', 'STOSE2100', 'STO', false) ON CONFLICT DO NOTHING");
        TaskRun.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, autocreated, canticketing) VALUES ('Amadeus', 'STOSE2105', 'STO', false, true)");
        TaskRun.Sql("INSERT INTO gdsfunctionban (gds, callname, scope, banstart, banend) VALUES ('Amadeus', 'SwitchPcc', 'STOSE2105', now() AT TIME ZONE 'utc', now() AT TIME ZONE 'utc' + interval '1 hour')");
        await using var context = new DataContext();
        var opened = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsEnum.Amadeus, "STOSE2100");
        Assert.True(opened.Ok, opened.ToString());
        var schemeId = Guid.NewGuid();
        TaskRun.Sql("INSERT INTO wfscheme (id, version, name, deleted, created, dryrun, state, activated, enabled) VALUES ($1, 1, 'Refund', false, now(), false, 2, now(), now())", schemeId);
        var scheme = (await Scheme.GetEnabledOrLastActivatedAsync(schemeId, context, CancellationToken.None))!;
        var instance = new SchemeInstance(scheme, typeof(GdsBooking), GdsBooking.EncodeId("TAXRF1", null, GdsEnum.Amadeus, null), TimeSpan.Zero, false);
        await instance.SaveAsync(context, true, CancellationToken.None);
        var ticket = new GdsTicket { TicketNo = "1761234567892", PCC = "STOSE2105" };
        var verified = new VerifiedTickets([new TicketProcessResult(ticket.TicketNo, null, null, null)], true, "TAXRF1", "SK", null, null, null, null, null, null, new CheckRefundResult("taxes only"), 0);

        var taxRefund = typeof(GdsSmartRefundTicketsAction).GetMethod("TaxRefundAsync", BindingFlags.NonPublic | BindingFlags.Instance)!;
        var args = new Dictionary<Type, object>
        {
            [typeof(DataContext)] = context, [typeof(WorkItem)] = instance, [typeof(GdsSession)] = opened.Session,
            [typeof(GdsTicket[])] = new[] { ticket }, [typeof(VerifiedTickets[])] = new[] { verified }, [typeof(CancellationToken)] = CancellationToken.None,
        };
        await (Task)taxRefund.Invoke(new GdsSmartRefundTicketsAction(null!), taxRefund.GetParameters().Select(p => args[p.ParameterType]).ToArray())!;

        Assert.Equal(WorkItemStateEnum.Exception, instance.State);
    }

    /// <summary>GdsRemoveFromQueueAction: a removal the GDS does not carry out ends the action in error even when errors are not fatal.</summary>
    [Fact]
    public async Task Failed_queue_removal_is_no_success_when_errors_are_not_fatal()
    {
        TaskRun.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, autocreated) VALUES ('Amadeus', 'STOSE2100', 'STO', false) ON CONFLICT DO NOTHING");
        await using var context = new DataContext();
        var opened = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsEnum.Amadeus, "STOSE2100");
        Assert.True(opened.Ok, opened.ToString());
        var book = new GdsBooking(true, GdsBooking.EncodeId("QRM001", null, GdsEnum.Amadeus, null)) { PNR = "QRM001" };

        var result = await EVDEFEN.Travel.Processor.Actions.GdsRemoveFromQueueAction.RemoveFromQueuesAsync(context, opened.Session, book, "STOSE2100", "5", null, null,
            useOptimization: false, removeFutureQPlacements: false, fatalOnError: false, dryRun: false, EVDEFEN.Travel.Processor.Actions.OfficeIdSourceEnum.Manual, CancellationToken.None);

        Assert.Equal(EVDEFEN.Processor.Actions.ActionStateEnum.Error, result);
    }
}
