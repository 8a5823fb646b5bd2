/*
 * Base fabric for meta tokens that join two groups of main tokens through regex templates holding
 * both <<MainToken1>> and <<MainToken2>>. OnBuildMetaTokens groups the sentence's unused main
 * tokens and fills the placeholders according to the group count. With no group, both become
 * one-word captures; with one group, its escaped text fills one placeholder and a capture fills
 * the other, tried both ways. With more groups, each neighbouring pair fills them. Captures go
 * through AggregateAndInit and pairs go through Init.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BelbeRix;

namespace EVDEFEN.FareRule.Parser.Tokens;

public abstract class MetaDoubleTokenFabricBase<TMeta, TMain> : MetaTokenFabricBase<TMeta, TMain>
    where TMeta : MetaDoubleTokenBase, new()
    where TMain:TokenBase
{
    protected abstract bool UseAggregation { get; }

    protected override bool OnInit()
    {
        // Templates lacking either placeholder, compared ordinally, are dropped here.
        string[] metaRegexes = ReadMetaRegexFile();
        MetaRegexes = metaRegexes
            .Where(x => x.Contains("<<MainToken1>>", System.StringComparison.Ordinal) && x.Contains("<<MainToken2>>", System.StringComparison.Ordinal))
            .ToArray();
        return true;
    }

    protected override TMeta[] OnBuildMetaTokens(Sentence sentence)
    {
        var tokens = sentence.GetUnusedTokens<TMain>();
        var groupedTokens = GroupTokens(tokens);
        // With no groups, both placeholders become one-word captures, so A <<MainToken1>> B
        // <<MainToken2>> turns into A (?<token1>\w+) B (?<token2>\w+). Each captured part is then
        // handed to AggregateAndInit.
        if (groupedTokens.Length == 0 && UseAggregation)
        {
            var coll = new RegexCollection(
                MetaRegexes
                    .Select(
                        x => x
                            .ReplaceAll("<<MainToken1>>", @"(?<token1>\w+)")
                            .ReplaceAll("<<MainToken2>>", @"(?<token2>\w+)")));
            var results = coll.Match(sentence);
            var result = new List<TMeta>();

            if (results.Length > 0)
            {
                foreach (var r in results)
                {
                    if (r.GroupResults is null) continue;
                    // A match is skipped if an earlier meta token already starts at the same
                    // position, so several templates hitting one place yield one token.
                    if (result.Any(x => x.Position == r.TextPart.Position)) continue;
                    var tp1 = r.GroupResults["token1"];
                    var tp2 = r.GroupResults["token2"];

                    var token = new TMeta();
                    // The token is kept only when AggregateAndInit reports success.
                    if (token.AggregateAndInit(sentence.Id, r.TextPart, r.Regex, tp1, tp2))
                    {
                        result.Add(token);
                    }
                }
            }

            return result.ToArray();
        }
        else if (groupedTokens.Length == 1 && UseAggregation)
        {
            // With one group, the first pass puts the group's escaped text in <<MainToken2>> and
            // captures a word for <<MainToken1>>; the second pass below swaps the roles.
            var coll = new RegexCollection(
                MetaRegexes
                    .Select(
                        x => x
                            .ReplaceAll("<<MainToken1>>", @"(?<token1>\w+)")
                            .ReplaceAll("<<MainToken2>>", Regex.Escape(groupedTokens[0].Text))));
            var results = coll.Match(sentence);

            var result = new List<TMeta>();

            if (results.Length > 0)
            {
                foreach (var r in results)
                {
                    if (r.GroupResults is null) continue;
                    if (result.Any(x => x.Position == r.TextPart.Position)) continue;
                    var tp1 = r.GroupResults["token1"];

                    var token = new TMeta();
                    if (token.AggregateAndInit(sentence.Id, r.TextPart, r.Regex, tp1, groupedTokens[0].Tokens.ToArray()))
                    {
                        result.Add(token);
                    }
                }
            }

            // The result list is shared with the first pass, so the position check also stops a
            // second token from starting at the same place.
            coll = new RegexCollection(
                MetaRegexes
                    .Select(
                        x => x
                            .ReplaceAll("<<MainToken1>>", Regex.Escape(groupedTokens[0].Text))
                            .ReplaceAll("<<MainToken2>>", @"(?<token2>\w+)")));
            results = coll.Match(sentence);

            if (results.Length > 0)
            {
                foreach (var r in results)
                {
                    if (r.GroupResults is null) continue;
                    if (result.Any(x => x.Position == r.TextPart.Position)) continue;
                    var tp2 = r.GroupResults["token2"];

                    var token = new TMeta();
                    if (token.AggregateAndInit(sentence.Id, r.TextPart, r.Regex, groupedTokens[0].Tokens.ToArray(), tp2))
                    {
                        result.Add(token);
                    }
                }
            }

            return result.ToArray();
        }
        else
        {
            // When UseAggregation is false, zero or one group also ends up here; the loop below
            // then runs no times and returns an empty array.
            var metas = new List<TMeta>();
            // Only neighbouring groups pair up: groups A, B and C try A with B and B with C, never
            // A with C.
            for (int i = 0; i < groupedTokens.Length - 1; i++)
            {
                var m1 = groupedTokens[i];
                var m2 = groupedTokens[i + 1];
                var coll = new RegexCollection(
                    MetaRegexes
                        .Select(
                            x => x
                                .ReplaceAll("<<MainToken1>>", Regex.Escape(m1.Text))
                                .ReplaceAll("<<MainToken2>>", Regex.Escape(m2.Text))));
                var results = coll.Match(sentence);

                if (results.Length == 0) continue;

                foreach (var r in results)
                {
                    // Unlike the aggregation paths, every match gives a meta token without a
                    // position check, and both groups' tokens are marked used for each match.
                    var meta = new TMeta();
                    meta.Init(sentence.Id, r.TextPart, r.Regex, m1.Tokens.ToArray(), m2.Tokens.ToArray(), r.GroupResults);
                    metas.Add(meta);

                    foreach (var mt1 in m1.Tokens) mt1.MarkUsed();
                    foreach (var mt2 in m2.Tokens) mt2.MarkUsed();
                }
            }
            return metas.ToArray();
        }
    }
}
