namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// How one section (category) of a fare rule's text differs in a later version of the fare
    /// from the first one. Kept as JSON in GdsFareRuleResult.Differences.
    /// </summary>
    public class GdsFareRuleSectionDifference
    {
        /// <summary>The section's category code, "16" for penalties, for one.</summary>
        public string CategoryCode { get; set; }

        public DifferenceTypeEnum DifferenceType { get; set; }

        /// <summary>The section's text in this version (the changed or added text).</summary>
        public string Text { get; set; }

        public override string ToString() => $"Category {CategoryCode}: {DifferenceType}";
    }
}
