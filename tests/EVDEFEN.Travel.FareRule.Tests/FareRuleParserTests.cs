/*
 * Feeds category 16 penalty text to FareRule.Build and checks the change and refund entries it
 * yields. Each test goes through the Build helper, which sets up the test database for the
 * parser's lists and fails at once if the rule carries an Error. The tests then pick entries out
 * of Changes and Refunds by type and check their context flags and penalty amounts.
 */
using EVDEFEN.FareRule;
using EVDEFEN.FareRule.Parser;
using EVDEFEN.FareRule.Results;
using Xunit;

namespace EVDEFEN.Travel.FareRule.Tests;

/// <summary>
/// Category 16 (penalties) text parsed the way the fare-rule code builds a rule from it
/// (FareRule.Build, as BuildAsync does), with the parser's pattern files from Parser/Tokens.
/// The parser's country and tax lists come from the database.
/// </summary>
public class FareRuleParserTests
{
    /// <summary>
    /// The second argument to FareRule.Build is the same for every test; only the text varies.
    /// </summary>
    private static EVDEFEN.FareRule.FareRule Build(string text)
    {
        TestDatabase.TestDatabase.Use();
        var rule = EVDEFEN.FareRule.FareRule.Build(text, "YLOWEU");
        // Checking Error first makes a parse failure show up as that, rather than as a missing
        // entry further on.
        Assert.Null(rule.Error);
        return rule;
    }

    [Fact]
    public void ChangeAndCancellationChargesAreReadWithTheirAmountAndTime()
    {
        var rule = Build(
            "CHANGES ANY TIME CHARGE EUR 50.00 FOR REISSUE/REVALIDATION.\n" +
            "CANCELLATIONS BEFORE DEPARTURE CHARGE EUR 100.00 FOR CANCEL/REFUND.");

        var change = Assert.Single(rule.Changes.OfType<Changes>());
        Assert.Equal(RuleContextEnum.AnyTime, change.RuleContext);
        // REISSUE/REVALIDATION yields one change with both flags combined, not two entries.
        Assert.Equal(ChangeTypeEnum.Reissue | ChangeTypeEnum.Revalidation, change.ChangeType);
        var changeCharge = Assert.Single(Assert.IsType<PenaltyAmount>(change.Penalty).Values);
        Assert.Equal((50.00m, "EUR"), (changeCharge.Amount, changeCharge.Currency));

        var refund = Assert.Single(rule.Refunds.OfType<Refund>());
        Assert.Equal(RuleContextEnum.BeforeDeparture, refund.RuleContext);
        var refundCharge = Assert.Single(Assert.IsType<PenaltyAmount>(refund.Penalty).Values);
        Assert.Equal((100.00m, "EUR"), (refundCharge.Amount, refundCharge.Currency));
    }

    [Fact]
    public void NonRefundableTicketInCaseOfNoShowTakesTheRefundContextOfTheSentenceBefore()
    {
        var rule = Build(
            "CANCELLATIONS BEFORE DEPARTURE CHARGE EUR 100.00 FOR CANCEL/REFUND.\n" +
            "TICKET IS NON-REFUNDABLE IN CASE OF NO-SHOW.");

        var noRefund = Assert.Single(rule.Refunds.OfType<NoRefund>());
        // The no-show sentence has no timing of its own, so its context is NoShow joined with the
        // BeforeDeparture of the sentence before. Neither sentence yields a change.
        Assert.Equal(RuleContextEnum.NoShow | RuleContextEnum.BeforeDeparture, noRefund.RuleContext);
        Assert.Empty(rule.Changes);
    }

    [Fact]
    public void ACancellationChargeCoveredByTheSameChargeAtAnyTimeIsDropped()
    {
        var rule = Build(
            "CANCELLATIONS BEFORE DEPARTURE CHARGE EUR 100.00 FOR CANCEL/REFUND.\n" +
            "CANCELLATIONS ANY TIME CHARGE EUR 100.00 FOR CANCEL/REFUND.");

        // Both sentences charge 100 EUR. The AnyTime charge covers the before-departure one, so a
        // single refund remains, with AnyTime as its context.
        var refund = Assert.Single(rule.Refunds.OfType<Refund>());
        Assert.Equal(RuleContextEnum.AnyTime, refund.RuleContext);
    }

    [Fact]
    public void IndentedHeadingsGiveTheirContextToTheLinesUnderThem()
    {
        var rule = Build(
            "CANCELLATIONS\n" +
            "  BEFORE DEPARTURE\n" +
            "    CHARGE USD 75.00.\n" +
            "  AFTER DEPARTURE\n" +
            "    TICKET IS NON-REFUNDABLE.");

        // Context comes from indentation: the charge sits under BEFORE DEPARTURE and the
        // non-refundable line under AFTER DEPARTURE.
        var refund = Assert.Single(rule.Refunds.OfType<Refund>());
        Assert.Equal(RuleContextEnum.BeforeDeparture, refund.RuleContext);
        Assert.Equal(75.00m, Assert.Single(Assert.IsType<PenaltyAmount>(refund.Penalty).Values).Amount);
        var noRefund = Assert.Single(rule.Refunds.OfType<NoRefund>());
        Assert.Equal(RuleContextEnum.AfterDeparture, noRefund.RuleContext);
    }
}
