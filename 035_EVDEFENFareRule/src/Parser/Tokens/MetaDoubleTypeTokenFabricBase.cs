/*
 * Builds meta tokens from rule templates that refer to two kinds of already found tokens at once.
 * OnInit keeps only the templates holding both <<MainToken1>> and <<MainToken2>>.
 * OnBuildMetaTokens fills those templates with every pairing of unused TMain1 and TMain2 tokens,
 * matches the whole set against the sentence in one pass, and turns each match into a TMeta.
 */
using System.Text.RegularExpressions;
using BelbeRix;

namespace EVDEFEN.FareRule.Parser.Tokens;

using System.Linq;

public abstract class MetaDoubleTypeTokenFabricBase<TMeta, TMain1, TMain2> : MetaTokenFabricBase<TMeta, TMain1>
where TMeta : MetaDoubleTokenBase, new()
where TMain1 : TokenBase
where TMain2 : TokenBase
{
    protected abstract bool UseAggregation { get; }

    protected override bool OnInit()
    {
        var resources = ReadMetaRegexFile();

        if (resources == null) return false;

        MetaRegexes = resources.Where(x => x.Contains("<<MainToken1>>") && x.Contains("<<MainToken2>>")).ToArray();
        
        return true;
    }

    protected override TMeta[] OnBuildMetaTokens(Sentence sentence)
    {
        var main1Tokens = sentence.GetUnusedTokens<TMain1>();
        // Both kinds must be present; when either is missing, the result is null rather than an
        // empty array.
        if (main1Tokens.Length == 0) return null;

        var main2Tokens = sentence.GetUnusedTokens<TMain2>();
        if (main2Tokens.Length == 0) return null;

        List<TMeta> result = new List<TMeta>();

        List<string> regexes = new List<string>();
        foreach (var main1Token in main1Tokens)
        {
            foreach (var main2Token in main2Tokens)
            {
                // Each pair's text is escaped so it matches literally; 2 TMain1 tokens, 3 TMain2
                // tokens and 4 templates yield 24 patterns.
                regexes.AddRange(MetaRegexes.Select(x => x.ReplaceAll("<<MainToken1>>", Regex.Escape(main1Token.Text)).ReplaceAll("<<MainToken2>>", Regex.Escape(main2Token.Text))));

            }
                
        }

        var collection = new RegexCollection(regexes);

        var metaTokenPositions = collection.Match(sentence);

        if (metaTokenPositions.Length == 0) return null;

        foreach (var tokenPosition in metaTokenPositions)
        {
            var metaToken = new TMeta();
            // Every match receives all TMain1 and TMain2 tokens, not only the pair whose pattern
            // matched, and all of them are then marked used.
            metaToken.Init(sentence.Id, tokenPosition.TextPart, tokenPosition.Regex, main1Tokens, main2Tokens,  tokenPosition.GroupResults);
            
            result.Add(metaToken);
            foreach (var token in main1Tokens)
                token.MarkUsed();
            foreach (var token in main2Tokens)
                token.MarkUsed();

        }

        return result.ToArray();
    }
}
