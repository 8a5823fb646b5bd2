using System.Text;

namespace EVDEFEN.FareRule;

/// <summary>
/// A part of a parsed fare rule (a result or a condition) that can describe itself as text.
/// </summary>
public abstract class FareRuleComponent
{
    public abstract void BuildText(StringBuilder sb, int indentLevel);

    /// <summary>
    /// Heavier components are preferred when similar ones compete; 0 by default.
    /// </summary>
    public virtual int GetWeight() => 0;

    /// <summary>
    /// True when both cannot hold for the same case. Nothing conflicts by default.
    /// </summary>
    public virtual bool IsConflict(FareRuleComponent other) => false;

    public void BuildText(StringBuilder sb) => BuildText(sb, 0);

    public string BuildText()
    {
        var sb = new StringBuilder();
        BuildText(sb, 0);
        return sb.ToString();
    }
}
