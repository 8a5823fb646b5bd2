/*
 * Holds four separate GeneralizedPossibilityEnum verdicts. They are set together through the
 * four-argument constructor or one at a time through the setters, and ToString spells them out in
 * words.
 */
namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// What a quote's fare rules allow, in short: refund and exchange, each before and after
/// departure.
/// </summary>
public class GeneralizedDecision
{
    /// <summary>
    /// Leaves all four verdicts at the enum's default value.
    /// </summary>
    public GeneralizedDecision()
    {
    }

    /// <summary>
    /// The arguments go refund before, refund after, change before, change after. All four share
    /// one type, so swapping two still compiles and silently mixes them up.
    /// </summary>
    public GeneralizedDecision(GeneralizedPossibilityEnum refundBefore, GeneralizedPossibilityEnum refundAfter,
        GeneralizedPossibilityEnum changeBefore, GeneralizedPossibilityEnum changeAfter)
    {
        RefundBefore = refundBefore;
        RefundAfter = refundAfter;
        ChangeBefore = changeBefore;
        ChangeAfter = changeAfter;
    }

    public GeneralizedPossibilityEnum RefundBefore { get; set; }

    public GeneralizedPossibilityEnum RefundAfter { get; set; }

    public GeneralizedPossibilityEnum ChangeBefore { get; set; }

    public GeneralizedPossibilityEnum ChangeAfter { get; set; }

    public override string ToString() =>
        $"refund before departure: {RefundBefore}, refund after departure: {RefundAfter}, " +
        $"exchange before departure: {ChangeBefore}, exchange after departure: {ChangeAfter}";
}
