/*
 * Builds FirstChangeTokens by regex and sets each Count from the count group, or to 1 when that
 * group is absent.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;

public class FirstChangeTokenFabric : RegexTokenFabric<FirstChangeToken>
{
    protected override FirstChangeToken[] OnBuildTokens(Sentence sentence)
    {
        var tokens = base.OnBuildTokens(sentence);
        if (tokens.Length == 0) return tokens;

        foreach (var fct in tokens)
        {
            int count = 1;

            if (fct.GroupResults is not null &&
                fct.GroupResults.TryGetValue("count", out TextPart tp)) int.TryParse(tp.Text, out count);

            fct.Count = count;
        }

        return tokens;
    }
}
