using System.Collections.Generic;
using System.Linq;
using System.Text;
using EVDEFEN.FareRule.Parser.Conditions;

namespace EVDEFEN.FareRule.Parser.Results;

/// <summary>
/// Linked with tokens result - linked result that is attached with tokens
/// </summary>
public class LinkedResult : LinkedItemBase
{
    /// <summary>
    /// List of linked conditions that cause this linked result to be used in parser
    /// </summary>
    public List<LinkedCondition> Conditions { get;  } = [];

    /// <summary>
    /// Creates a new instance of the result that is linked with tokens 
    /// </summary>
    /// <param name="sentenceId">Id of the sentence where linked tokens are located.</param>
    /// <param name="tokens">List of tokens</param>
    /// <param name="result">Result object itself.</param>
    public LinkedResult(int sentenceId, IEnumerable<TokenBase> tokens, EVDEFEN.FareRule.Results.Result result) : base(
        sentenceId, tokens)
    {
        Result = result;
    }
    
    /// <summary>
    /// Result instance.
    /// </summary>
    public EVDEFEN.FareRule.Results.Result Result { get; }

    /// <summary>
    /// Renders the result followed by each condition, for example "X. On condition: Y." A result
    /// without conditions renders only "X.".
    /// </summary>
    public override string ToString()
    {
        if (Result == null)
            return base.ToString();
    
        var sb =new StringBuilder();
        sb.Append(Result.ToString()).Append('.');
        if (Conditions.Count > 0)
        {
            foreach (var lc in Conditions)
            {
                sb.Append(" On condition: ").Append(lc.Condition.ToString()).Append('.');
            }
        }
        return sb.ToString();
    }
    
    /// <summary>
    /// Identifies median position of the values - used to order it in the output
    /// </summary>
    /// <returns>Median position value</returns>
    public decimal MedianPosition()
    {
        decimal margin = 0;
        var count = 0;
        if (Conditions.Count > 0)
        {
            margin += Conditions.Sum(c => c.Tokens.Sum(x => (decimal)x.Position + x.Length / 2m));
            count += Conditions.Sum(c => c.Tokens.Length);
        }
        else if (Tokens.Length != 0)
        {
            margin += Tokens.Sum(x => (decimal)x.Position + x.Length / 2m);
            count += Tokens.Length;
        }
        return count > 0 ? margin / count : 0;
    }

    /// <summary>
    /// Returns int.MaxValue when no tokens exist, so such results sort last. Conditions that have
    /// no tokens count as int.MaxValue in the minimum.
    /// </summary>
    public int StartPosition()
    {
        var start = int.MaxValue;
        if (Conditions.Count > 0)
            start = Conditions.Min(x => x.Tokens.Length != 0 ? x.Tokens.Min(t => t.Position) : int.MaxValue);
        else if (Tokens.Length != 0)
            start = Tokens.Min(x => x.Position);
        return start;
    }
}
