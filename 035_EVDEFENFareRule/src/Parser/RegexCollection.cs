/*
 * Compiles a set of patterns once and runs every one of them over a sentence, turning each match
 * and each of its groups into text spans that point into the sentence's original text. Match
 * gathers the results from all patterns into one list and hands it to TextPart.FilterList before
 * returning it. The IsMatch overloads only report whether any pattern hits.
 */
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;

namespace EVDEFEN.FareRule.Parser;

public class RegexCollection
{
    private readonly Regex[] _regexes;

    public RegexCollection(IEnumerable<string> patterns)
    {
        // Each pattern is compiled case-insensitive and culture-invariant, with ^ and $ matching
        // at line breaks and . also matching newlines. A match that runs longer than ten seconds
        // throws RegexMatchTimeoutException, and an invalid pattern throws here at construction.
        _regexes = patterns.Select(x => new Regex(
            x, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant,
            TimeSpan.FromSeconds(10))).ToArray();
    }

    public int Count => _regexes?.Length ?? 0;

    public RegexCollectionResult[] Match(Sentence sentence)
    {
        List<RegexCollectionResult> list = new List<RegexCollectionResult>();

        foreach (var regex in _regexes)
        {
            var matches = regex.Matches(sentence.Text);

            foreach (Match match in matches)
            {
                if (match.Success)
                {
                    var matchGroups = new Dictionary<string, TextPart>();
                    
                    foreach (Group matchGroup in match.Groups)
                    {
                        // Every group gets an entry keyed by its name, including group 0 and
                        // groups that took no part in the match. Group indexes are relative to
                        // Text, so adding Position moves them into OriginalText.
                        matchGroups.Add(matchGroup.Name, new TextPart(sentence.OriginalText, sentence.Position + matchGroup.Index, matchGroup.Length));
                    }

                    list.Add(new RegexCollectionResult(sentence.Id, regex.ToString(), new TextPart(sentence.OriginalText, sentence.Position + match.Index, match.Length), matchGroups));
                }
            }
        }

        TextPart.FilterList(list);

        return list.ToArray();
    }

    public bool IsMatch(string text)
    {
        return _regexes.Any(r => r.IsMatch(text));
    }
    
    public bool IsMatch(Sentence sentence)
    {
        return _regexes.Any(r => r.IsMatch(sentence.Text));
    }

    public class RegexCollectionResult
    {
        public int SentenceId { get; }
        public string Regex { get; }
        public TextPart TextPart { get; }
        public ReadOnlyDictionary<string, TextPart> GroupResults { get; }

        public RegexCollectionResult(int sentenceId, string regex, TextPart textPart, IDictionary<string, TextPart> groupResults)
        {
            SentenceId = sentenceId;
            Regex = regex;
            TextPart = textPart;
            GroupResults = new ReadOnlyDictionary<string, TextPart>(groupResults);
        }
    }
}
