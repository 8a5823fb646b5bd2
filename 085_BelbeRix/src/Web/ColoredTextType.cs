namespace BelbeRix.Web
{
    /// <summary>
    /// Numbering starts at 1, so default(ColoredTextType), which is 0, matches no member.
    /// </summary>
    public enum ColoredTextType
    {
        FareRules = 1,
        SchemeRunHistory = 2,
        // the names below are used by callers in this tree
        Cost = 3,
        Rule = 4,
    }
}
