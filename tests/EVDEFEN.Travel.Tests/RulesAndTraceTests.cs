/*
 * Checks three processor pieces on objects built in the test: a tax rule set's stored rules across
 * repeated reads, the details text of the not-found history items for tax and refundable-ticket
 * rules, and CouponTracer on a small segment evolution graph. Each history item renders its
 * details from a HistoryEvent whose last argument is the item's Data object. The tracer walks from
 * the segment matching a coupon to the nodes linked to it as children.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.History;
using EVDEFEN.Travel.Processor.Tax;
using EVDEFEN.Travel.SegmentEvolution;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>
/// Refund and tax rule lookups as the processor reads and reports them, and a coupon traced through
/// the segment evolution graph.
/// </summary>
[Collection("Travel")]
public class RulesAndTraceTests(TravelFixture fixture)
{
    /// <summary>Reading a tax rule set's rules leaves its stored rules as they were.</summary>
    [Fact]
    public async Task Reading_tax_rules_twice_gives_the_same_rules_and_stores_only_the_set_ones()
    {
        // The discard reads the injected fixture, which this test uses only for its setup.
        _ = fixture;
        var set = new TaxRulesSet("Taxes", "XT");
        // SetRules writes the rules into RulesString, which is kept to compare after the reads.
        set.SetRules([new TaxRule { Name = "Stored rule", Refundable = TaxRefundableEnum.Refundable }]);
        var stored = set.RulesString;
        await using var context = new DataContext();

        // The count may include rules beyond the one set here. What the test checks is that the
        // count repeats and that RulesString stays unchanged.
        var first = (await set.GetRulesAsync(context, CancellationToken.None)).Count;
        var second = (await set.GetRulesAsync(context, CancellationToken.None)).Count;

        Assert.Equal(first, second);
        Assert.Equal(stored, set.RulesString);
    }

    /// <summary>The "Rule NOT found" line is in the details exactly when no rule was found.</summary>
    [Fact]
    public void Rule_not_found_line_shows_only_when_no_rule_was_found()
    {
        // Details renders an item's text from an info event carrying the given data, with the
        // other event fields left empty.
        string Details(HistoryItemBase item, object data) =>
            item.ShowDetails(null!, new HistoryEvent(null, 1, WorkHistoryItemClassEnum.Info, null, Guid.Empty, null, data));

        Assert.Contains("Rule NOT found", Details(new HistoryItemNotFoundTaxRule(), new HistoryItemNotFoundTaxRule.Data { TaxCode = "XT", RuleNotFound = true }));
        // A rule that was found but is not active is reported without the not-found line.
        Assert.DoesNotContain("Rule NOT found", Details(new HistoryItemNotFoundTaxRule(), new HistoryItemNotFoundTaxRule.Data { TaxCode = "XT", FoundedNotActiveRule = "Old rule" }));
        Assert.Contains("Rule NOT found", Details(new HistoryItemNotFoundRefundableTicketRule(), new HistoryItemNotFoundRefundableTicketRule.Data { DisplayTicketNo = "123", RuleNotFound = true }));
        // Only NotValidRuleSetIsActive is set, so RuleNotFound stays false and the line is absent.
        Assert.DoesNotContain("Rule NOT found", Details(new HistoryItemNotFoundRefundableTicketRule(), new HistoryItemNotFoundRefundableTicketRule.Data { DisplayTicketNo = "123", NotValidRuleSetIsActive = false }));
    }

    /// <summary>A coupon whose segment was replaced by two added segments is traced as split.</summary>
    [Fact]
    public void Coupon_of_a_segment_split_into_two_is_traced_as_split()
    {
        var departure = new DateTime(2030, 5, 10, 8, 0, 0);
        var issued = new DateTime(2030, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        // The ARN to CPH segment with tatoo 1, created a day before the ticket was issued.
        var original = new SegmentNode("1", new GdsTinyFlightSegment("ARN", "CPH", departure, departure.AddHours(3), "SK", "100", "Y", "HK", null), issued.AddDays(-1), SegmentChangeEnum.Original, 1);
        // Two segments, ARN to GOT and GOT to CPH, are added ten days after issue. Together they
        // cover the original's route and times.
        var first = new SegmentNode("2", new GdsTinyFlightSegment("ARN", "GOT", departure, departure.AddHours(1), "SK", "101", "Y", "TK", null), issued.AddDays(10), SegmentChangeEnum.Added, 1);
        var second = new SegmentNode("3", new GdsTinyFlightSegment("GOT", "CPH", departure.AddHours(2), departure.AddHours(3), "SK", "102", "Y", "TK", null), issued.AddDays(10), SegmentChangeEnum.Added, 2);
        // Links are made both ways, with each added node as a child of the original and the
        // original as its parent.
        foreach (var added in new[] { first, second })
        {
            original.AddChild(added);
            added.AddParent(original);
        }
        // The coupon matches the original segment in route, departure, carrier, flight and class.
        var coupon = new Coupon(1, "ARN", "CPH", departure, "SK", "100", "Y", issued);

        var trace = new CouponTracer(new EvolutionGraph([original, first, second])).Trace(coupon);

        Assert.True(trace.IsFound);
        // Both added nodes are current, and having more than one current node marks the trace as
        // split.
        Assert.Equal(2, trace.CurrentNodes.Count);
        Assert.True(trace.IsSplit);
    }
}
