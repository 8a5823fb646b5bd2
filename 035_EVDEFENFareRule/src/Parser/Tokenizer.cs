using BelbeRix;

namespace EVDEFEN.FareRule.Parser;

/// <summary>
/// Runs every token fabric over the sentences of the text blocks: primary tokens first (both
/// passes over all sentences), then meta tokens, which may build on each other.
/// </summary>
public static class Tokenizer
{
    private static readonly object FabricLoadLock = new();
    private static volatile ITokenFabric[] _allTokenFabrics;

    // A chain of meta tokens deeper than this is not followed.
    private const int MaxMetaPasses = 10;

    /// <summary>
    /// Errors of the fabrics whose Init failed; null until the fabrics are loaded.
    /// </summary>
    public static string[] FabricsInitializationErrors { get; private set; }

    /// <summary>
    /// Double-checked lazy load: all fabrics in "EVDEFEN." namespaces are found once per process;
    /// those whose Init fails are left out and their errors kept.
    /// </summary>
    public static ITokenFabric[] GetAllTokenFabrics()
    {
        if (_allTokenFabrics != null) return _allTokenFabrics;

        lock (FabricLoadLock)
        {
            if (_allTokenFabrics != null) return _allTokenFabrics;

            var all = ReflectionFinder.CollectAllSubclasses<ITokenFabric>("EVDEFEN.").ToArray();
            var ok = new List<ITokenFabric>();
            var errors = new List<string>();
            foreach (var fabric in all)
            {
                if (fabric.Init())
                    ok.Add(fabric);
                else
                    errors.Add(fabric.InitializationError ?? $"Initialization of '{fabric.GetType().Name}' failed");
            }

            FabricsInitializationErrors = errors.ToArray();
            _allTokenFabrics = ok.ToArray();
        }

        return _allTokenFabrics;
    }

    /// <summary>
    /// Tokenizes all sentences and returns a root block holding the given blocks as its inner
    /// blocks; null when there are no blocks.
    /// </summary>
    public static TextBlock CollectPrimaryTokens(TextBlock[] textBlocks)
    {
        if (textBlocks == null || textBlocks.Length == 0)
            return null;

        var fabrics = GetAllTokenFabrics();
        var first = textBlocks[0];
        var last = textBlocks[^1];
        var root = new TextBlock(0, null, new TextPart(first.OriginalText, first.Position, last.EndPosition - first.Position))
        {
            InnerBlocks = textBlocks
        };

        var sentences = AllSentences(root).ToArray();
        foreach (var sentence in sentences)
            foreach (var fabric in fabrics)
                sentence.Tokens.AddRange(fabric.BuildTokens(sentence));

        // The second pass sees every primary token of every sentence.
        foreach (var sentence in sentences)
            foreach (var fabric in fabrics)
                sentence.Tokens.AddRange(fabric.BuildTokens2(sentence));

        foreach (var sentence in sentences)
            sentence.CleanConflictedTokens();

        return root;
    }

    /// <summary>
    /// Builds meta tokens until a pass adds none, so meta tokens can be built around others.
    /// </summary>
    public static void CollectMetaTokens(TextBlock root)
    {
        if (root == null)
            return;

        var fabrics = GetAllTokenFabrics();
        var sentences = AllSentences(root).ToArray();
        for (var pass = 0; pass < MaxMetaPasses; pass++)
        {
            var added = false;
            foreach (var sentence in sentences)
                foreach (var fabric in fabrics)
                {
                    var tokens = fabric.BuildMetaTokens(sentence)
                        .Where(t => !sentence.Tokens.Any(x => x.GetType() == t.GetType() && x.Position == t.Position && x.Length == t.Length))
                        .ToArray();
                    if (tokens.Length == 0) continue;
                    sentence.Tokens.AddRange(tokens);
                    added = true;
                }

            if (!added) break;
        }

        foreach (var sentence in sentences)
            sentence.CleanConflictedTokens();
    }

    private static IEnumerable<Sentence> AllSentences(TextBlock block)
    {
        return block.Sentences.Concat(block.InnerBlocks.SelectMany(AllSentences));
    }
}
