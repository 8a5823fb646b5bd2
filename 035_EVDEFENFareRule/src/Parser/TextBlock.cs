using EVDEFEN.FareRule.Parser.Conditions;
using EVDEFEN.FareRule.Parser.Results;
using EVDEFEN.FareRule.Parser.Tokens;

namespace EVDEFEN.FareRule.Parser;

/// <summary>
/// A block of rule text: its own sentences, then the blocks indented under it. A sentence's
/// context is made of the sentences before it in its block and the sentences of the enclosing
/// blocks (their headings), nearest first.
/// </summary>
public class TextBlock : TextPart
{
    public TextBlock(int id, TextBlock parent, TextPart textPart) : base(textPart)
    {
        Id = id;
        Parent = parent;
    }

    public int Id { get; }

    [Newtonsoft.Json.JsonIgnore]
    public TextBlock Parent { get; }

    public Sentence[] Sentences { get; set; } = Array.Empty<Sentence>();

    public TextBlock[] InnerBlocks { get; set; } = Array.Empty<TextBlock>();

    /// <summary>
    /// Sentences of this block that come before the given one, in text order.
    /// </summary>
    public Sentence[] GetPreviousSentences(Sentence sentence)
    {
        return Sentences.TakeWhile(x => x != sentence).ToArray();
    }

    /// <summary>
    /// The context sentences of the given sentence, nearest first: the earlier sentences of this
    /// block (latest first), then those of each enclosing block up to the root.
    /// </summary>
    private IEnumerable<Sentence> GetContextSentences(Sentence sentence)
    {
        foreach (var s in GetPreviousSentences(sentence).Reverse())
            yield return s;

        for (var block = Parent; block != null; block = block.Parent)
            foreach (var s in block.Sentences.Reverse())
                yield return s;
    }

    public T[] GetUnusedTokens<T>(Sentence sentence) where T : TokenBase
    {
        return GetContextSentences(sentence).SelectMany(x => x.Tokens.OfType<T>()).Where(x => !x.Used).ToArray();
    }

    public RegexMarker[] GetUnusedMarkers(RegexMarkerTypeEnum markerType, Sentence sentence)
    {
        return GetUnusedTokens<RegexMarker>(sentence).Where(x => x.MarkerType == markerType).ToArray();
    }

    /// <summary>
    /// Context tokens of the type whether used or not, nearest first.
    /// </summary>
    public T[] GetTokensUpToRoot<T>(Sentence sentence) where T : TokenBase
    {
        return GetContextSentences(sentence).SelectMany(x => x.Tokens.OfType<T>()).ToArray();
    }

    public LinkedCondition[] GetConditions<T>(Sentence sentence) where T : FareRuleCondition
    {
        return GetContextSentences(sentence).SelectMany(x => x.LinkedConditions).Where(x => x.Condition is T).ToArray();
    }

    public LinkedCondition[] GetUnusedConditions<T>(Sentence sentence) where T : FareRuleCondition
    {
        return GetConditions<T>(sentence).Where(x => !x.Used).ToArray();
    }

    /// <summary>
    /// Results of this block's sentences other than the given one.
    /// </summary>
    public LinkedResult[] GetResults(Sentence sentence)
    {
        return Sentences.Where(x => x != sentence).SelectMany(x => x.LinkedResults).ToArray();
    }

    /// <summary>
    /// Results of every block nested in this one, at any depth.
    /// </summary>
    public LinkedResult[] GetInnerResults(Sentence sentence)
    {
        return InnerBlocks.SelectMany(x => x.Sentences.Where(s => s != sentence).SelectMany(s => s.LinkedResults).Concat(x.GetInnerResults(sentence))).ToArray();
    }

    /// <summary>
    /// How many blocks up from this one the token's sentence lies: 0 in this block, 1 in its
    /// parent and so on; int.MaxValue when it is in none of them.
    /// </summary>
    public int GetDistance(TokenBase token)
    {
        var distance = 0;
        for (var block = this; block != null; block = block.Parent, distance++)
            if (block.Sentences.Any(x => x.Id == token.SentenceId))
                return distance;

        return int.MaxValue;
    }

    /// <summary>
    /// The tokens of this block and all blocks nested in it.
    /// </summary>
    public TokenBase[] GetAllTokens()
    {
        return Sentences.SelectMany(x => x.Tokens).Concat(InnerBlocks.SelectMany(x => x.GetAllTokens())).ToArray();
    }
}
