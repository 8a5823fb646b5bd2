namespace EVDEFEN.FareRule;

/// <summary>
/// How much of the rule text the parser covered, stamped with the parser version that built the
/// rule (a rule from another version is rebuilt).
/// </summary>
public class ParsingStatistic
{
    [Newtonsoft.Json.JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public ParsingStatistic(decimal processedTextPercent, decimal tokenizedTextPercent, decimal tokenUsePercent, string parserVersion)
    {
        ProcessedTextPercent = processedTextPercent;
        TokenizedTextPercent = tokenizedTextPercent;
        TokenUsePercent = tokenUsePercent;
        ParserVersion = parserVersion;
    }

    public ParsingStatistic(ParsingStatistic other)
        : this(other.ProcessedTextPercent, other.TokenizedTextPercent, other.TokenUsePercent, other.ParserVersion)
    {
    }

    public decimal ProcessedTextPercent { get; }

    public decimal TokenizedTextPercent { get; }

    public decimal TokenUsePercent { get; }

    public string ParserVersion { get; }
}
