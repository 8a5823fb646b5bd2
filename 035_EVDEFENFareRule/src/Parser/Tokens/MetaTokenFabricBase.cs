/*
 * Turns unused tokens of one kind into higher-level meta tokens by matching templated regexes read
 * from a per-type resource file. OnInit splits the file into three template sets.
 * OnBuildMetaTokens runs them in a fixed order: templates filled with the text of grouped TMain
 * runs, then plain templates, then check templates with a generic word group. A result from an
 * earlier pass blocks any later match that starts at the same position, and GroupTokens with
 * IsSerial decides which neighbouring tokens form one run.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;

using System.Linq;
using System.Text.RegularExpressions;
using BelbeRix;

public abstract class MetaTokenFabricBase<TMeta, TMain> : TokenFabric<TMeta>
where TMeta : MetaTokenBase, new()
where TMain : TokenBase
{
    public string[] MetaRegexes { get; protected set; }
    public string[] CheckMetaRegex { get; private set; }
    public string[] DefaultRegexes { get; private set; }

    protected override bool OnInit()
    {
        var resources = ReadMetaRegexFile();

        if (resources == null) return false;

        // A line holding both <<MainToken>> and <<CheckMainToken>> lands in both MetaRegexes and
        // CheckMetaRegex; DefaultRegexes gets only the lines with neither placeholder.
        MetaRegexes = resources.Where(x => x.Contains("<<MainToken>>")).ToArray();
        CheckMetaRegex = resources.Where(x => x.Contains("<<CheckMainToken>>")).ToArray();
        DefaultRegexes = resources.Where(x => !x.Contains("<<MainToken>>") && !x.Contains("<<CheckMainToken>>")).ToArray();

        return true;
    }

    protected string[] ReadMetaRegexFile()
    {
        var serchPaths = BuildResourcesSearchPaths();
        // The file name comes from the meta token type, so MoreAfterDeparturePeriodMetaToken reads
        // MoreAfterDeparturePeriodMetaToken.metaregex under Parser/Tokens in the search paths.
        var resources = ReadConfigFile(serchPaths, System.IO.Path.Combine("Parser", "Tokens", typeof(TMeta).Name + ".metaregex"));

        // A null from ReadConfigFile becomes an empty array, which leaves all three template sets
        // empty.
        return resources ?? Array.Empty<string>();
    }

    protected override TMeta[] OnBuildMetaTokens(Sentence sentence)
    {
        List<TMeta> result = new List<TMeta>();

        var tokens = sentence.GetUnusedTokens<TMain>();
        
        if (tokens.Length > 0)
        {
            var groupedTokens = GroupTokens(tokens);

            foreach (var grouped in groupedTokens)
            {
                // Each run is matched on its own, with its escaped text including separators, so
                // one pattern can treat "3 DAYS OR 5 DAYS" as a single unit.
                var collection = new RegexCollection(MetaRegexes.Select(x => x.ReplaceAll("<<MainToken>>", Regex.Escape(grouped.Text))));

                var metaTokenPositions = collection.Match(sentence);
                if (metaTokenPositions.Length == 0)
                {
                    continue;
                }

                foreach(var result2 in metaTokenPositions)
                {
                    // Only start positions are compared, so a later match starting where an
                    // existing meta token starts is dropped even if it is longer.
                    if (result.Any(x => x.Position == result2.TextPart.Position)) {
                        continue;
                    }

                    var metaToken = new TMeta();
                    // Every token of the run is passed to the meta token and marked used.
                    metaToken.Init(sentence.Id, result2.TextPart, result2.Regex, grouped.Tokens.ToArray(), result2.GroupResults);

                    result.Add(metaToken);
                    foreach (var token in grouped.Tokens)
                        token.MarkUsed();
                }
            }
        }

        // Plain templates have no source tokens; AggregateAndInit builds the content from the
        // matched text, and the match is kept only when it returns true. This pass makes no
        // position check.
        if (DefaultRegexes?.Length > 0)
        {
            var collection = new RegexCollection(DefaultRegexes);

            var matchingResults = collection.Match(sentence);
            foreach(var matchingResult in matchingResults)
            {
                var metaToken = new TMeta();
                var ok = metaToken.AggregateAndInit(sentence.Id, matchingResult.TextPart, matchingResult.Regex, matchingResult.TextPart);
                if (ok)
                {
                    result.Add(metaToken);
                }
            }
        }

        if (CheckMetaRegex?.Length > 0)
        {
            foreach(var checkMetaRegex in CheckMetaRegex)
            {
                // The placeholder becomes a named group of word characters, so a check pattern can
                // match without any prior TMain token.
                var collection = new RegexCollection(new[] { checkMetaRegex.ReplaceAll("<<CheckMainToken>>", @"(?<token>\w+)") });
                var metaTokenPositions = collection.Match(sentence);
                if (metaTokenPositions.Length == 0) {
                    continue;
                }

                foreach(var result2 in metaTokenPositions)
                {
                    // The token group is read from the group results below, so matches without
                    // group results are skipped.
                    if (result2.GroupResults == null) { 
                        continue;
                    }
                    
                    // Positions taken in any earlier pass, including results from default
                    // templates, block this match.
                    if (result.Any(x => x.Position == result2.TextPart.Position)) {
                        continue;
                    }
                    
                    var token = result2.GroupResults["token"];

                    var metaToken = new TMeta();
                    var ok = metaToken.AggregateAndInit(sentence.Id, result2.TextPart, result2.Regex, token);
                    if (ok) {
                        result.Add(metaToken);
                    }
                }
            }
        }

        return result.ToArray();
    }

    protected Grouped<TMain>[] GroupTokens(TMain[] tokens)
    {
        List<Grouped<TMain>> groupedTokensList = new List<Grouped<TMain>>();
        // Tokens are sorted by start position; each one either extends the last run or starts a
        // new one, so runs never interleave.
        foreach (var token in tokens.OrderBy(x => x.Position))
        {
            if (groupedTokensList.Count == 0)
            {
                groupedTokensList.Add(new Grouped<TMain>(token));
            }
            else
            {
                Grouped<TMain> grouped = groupedTokensList.Last();

                if (IsSerial(grouped.EndPosition, token))
                    grouped.Tokens.Add(token);
                else
                    groupedTokensList.Add(new Grouped<TMain>(token));
            }
        }

        return groupedTokensList.ToArray();
    }

    private static bool IsSerial(int fromPosition, TMain token)
    {
        // A token that starts before the run's end overlaps it, and one that starts exactly at the
        // end has no separator; either case starts a new run.
        if (token is null || fromPosition > token.Position) return false;
        if (fromPosition == token.Position) return false;

        var text = token.OriginalText.Substring(fromPosition, token.Position - fromPosition);

        // The gap is cut from OriginalText by position. A trimmed gap of exactly AND or OR joins
        // the run, case-sensitively, as does a gap made only of whitespace and slashes, such as
        // "/" in "3 DAYS/5 DAYS"; ", " does not.
        if (text.Trim() == "AND" || text.Trim() == "OR") return true;

        return text.All(c => char.IsWhiteSpace(c) || c == '/');
    }

    /// <summary>
    /// A run of neighbouring tokens whose Position, EndPosition, Length and Text are recomputed
    /// from the list on each access.
    /// </summary>
    protected class Grouped<T1> where T1 : TokenBase
    {
        public Grouped(T1 token)
        {
            Tokens = new List<T1>{token};
        }

        public List<T1> Tokens { get; }

        public int Position => Tokens.Min(x => x.Position);

        public int EndPosition => Tokens.Max(x => x.EndPosition);

        public int Length => EndPosition - Position;

        /// <summary>
        /// Text spans from the earliest start to the latest end, separators included, and is cut
        /// from the first token's OriginalText.
        /// </summary>
        public string Text => Tokens[0].OriginalText.Substring(Position, Length);

    }
}
