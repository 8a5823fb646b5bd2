using Cat16Rule = EVDEFEN.FareRule.FareRule;
using EVDEFEN.Travel.DataFabric.Gds;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>
/// The penalty text of a fare (category 16) is parsed into refund and change rules, which the
/// processor reduces to one decision per case: a non-refundable ticket gives "no refund", a change
/// charge gives "paid change".
/// </summary>
public class FareRuleTests
{
    [Fact]
    public void Penalty_text_gives_no_refund_and_paid_changes()
    {
        const string text =
            "PE.PENALTIES\n" +
            "  CANCELLATIONS\n" +
            "    ANY TIME\n" +
            "      TICKET IS NON-REFUNDABLE.\n" +
            "  CHANGES\n" +
            "    ANY TIME\n" +
            "      CHARGE EUR 50.00 FOR REISSUE.\n";

        var rule = Cat16Rule.Build(text, "YOWSE");
        var decision = rule.GetGeneralizedDecision();

        Assert.True(string.IsNullOrEmpty(rule.Error), rule.Error);
        Assert.Equal(GeneralizedPossibilityEnum.No, decision.RefundBefore);
        Assert.Equal(GeneralizedPossibilityEnum.Paid, decision.ChangeBefore);
    }
}
