/*
 * Holds the whole state of parsing one fare rule text and drives the steps in order. It splits the
 * text into blocks, tokenizes it, builds and links conditions and results, and assembles a
 * FareRule with coverage statistics. FullProcess runs these steps and calls PostProcessing only
 * when blocks were found. ParseText and ParseFile only construct the context. Each step stores its
 * output in properties that later steps and the standoff and JSON writers read.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using System.Linq;
using EVDEFEN.FareRule.Parser.Conditions;
using EVDEFEN.FareRule.Parser.Results;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.FareRule.Results;

namespace EVDEFEN.FareRule.Parser;

public partial class ParsingContext
{
    /// <summary>
    /// Process-wide fabric caches filled by the double-checked getters. volatile makes the fully
    /// built array visible to threads that skip the lock.
    /// </summary>
    private static volatile IConditionFabric[] _allConditionFabrics;   
    private static volatile IResultFabric[] _allResultFabrics;

    private int _skipLines;
    /// <summary>
    /// Holds the letters and digits in the first skipLines lines, which are subtracted from the
    /// text length used for coverage percentages. For example, skipped lines "AB" and "C-1" give 4.
    /// </summary>
    private readonly int _skippedLength;

    public ParsingContext(string originalText, int skipLines, string fareBasisCode)
    {
        OriginalText = originalText;
        _skipLines = skipLines;
        FareBasisCode = fareBasisCode;
        if (skipLines > 0)
        {
            _skippedLength =
                CharactersCount(string.Join('\n', originalText.Split(StringExtender.MultiLineSplitters).Take(skipLines)));
        }
    }

    public string FareBasisCode { get; }

    public string OriginalText { get; }

    public TextBlock[] TextBlocks { get; private set; } = Array.Empty<TextBlock>();

    public TokenBase[] AllTokens { get; set; } = Array.Empty<TokenBase>();

    public LinkedCondition[] AllLinkedConditions { get; set; } = Array.Empty<LinkedCondition>();

    public LinkedCondition[] UnprocessedConditions { get; set; } = Array.Empty<LinkedCondition>();

    public LinkedResult[] AllLinkedResults { get; set; } = Array.Empty<LinkedResult>();

    public FareRule Rule { get; private set; }

    /// <summary>
    /// Keyed by sentence Id and left out of both JSON serializers. CollectAllSentences fills it
    /// with Add, which throws on a repeated Id. The dictionary is never cleared, so a second
    /// ParseTextBlocks on one context throws.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public Dictionary<int, Sentence> AllSentences { get; } = new();

    public bool BuildTextBlocks()
    {
        TextBlocks = TextBlockBuilder.Build(OriginalText);
        // Returns false when no blocks were found, which stops FullProcess before parsing.
        return TextBlocks.Length != 0;
    }

    public static ParsingContext ParseFile(string fileName, string fareBasisCode, int skipLines = 0)
    {
        return ParseText(System.IO.File.ReadAllText(fileName), skipLines, fareBasisCode);
    }

    public static ParsingContext ParseText(string text, int skipLines, string fareBasisCode = null)
    {
        // Blank or null text gives null instead of a context.
        if (string.IsNullOrWhiteSpace(text)) return null;

        return new ParsingContext(text, skipLines, fareBasisCode);
    }

    public static ParsingContext FullProcess(string text, int skipLines, string fareBasisCode = null)
    {
        if (string.IsNullOrWhiteSpace(text)) return null;

        var processor = new ParsingContext(text, skipLines, fareBasisCode);
        if (processor.BuildTextBlocks()
            && processor.ParseTextBlocks())
        {
            processor.PostProcessing();
        }

        return processor;
    }

    public string BuildText(int indentSpaces)
    {
        return TextBlockBuilder.BuildText(TextBlocks, indentSpaces);
    }

    /// <summary>
    /// Conditions are built before results, because result building attaches each sentence's still
    /// unused conditions. The method always returns true.
    /// </summary>
    public bool ParseTextBlocks()
    {
        var textBlock = Tokenizer.CollectPrimaryTokens(TextBlocks);
        Tokenizer.CollectMetaTokens(textBlock);
        AllTokens = textBlock?.GetAllTokens() ?? Array.Empty<TokenBase>();

        AllLinkedConditions = textBlock == null
            ? Array.Empty<LinkedCondition>()
            : BuildConditions(textBlock).ToArray();
        AllLinkedResults = textBlock == null
            ? Array.Empty<LinkedResult>()
            : BuildResults(textBlock).ToArray();
        if (textBlock != null)
        {
            ProcessUnusedConditions(textBlock);
            SaturateResultsCascade(textBlock);
        }

        // Where runs before Select for each item, so the flag is tested before it is stripped. A
        // result flagged both Refunds and Changes lands in both arrays as the same object, and
        // both flags are gone once the changes array is built.
        var refunds = AllLinkedResults
            .Where(x => x.Result != null && x.Result.RuleContext.HasFlag(RuleContextEnum.Refunds) &&
                        !x.Result.RuleContext.HasFlag(RuleContextEnum.Taxes))
            .Select(x =>
            {
                // Replaces the result's conditions with the ones linked to it.
                x.Result.Conditions = x.Conditions.Select(c => c.Condition).ToArray();
                x.Result.RuleContext &= ~RuleContextEnum.Refunds;
                return x.Result;
            })
            .Distinct(SimilarityComparer<Result>.Default)
            .OrderBy(x => x.GetWeight())
            .ToArray();

        var changes = AllLinkedResults
            .Where(x => x.Result != null && x.Result.RuleContext.HasFlag(RuleContextEnum.Changes) &&
                        !x.Result.RuleContext.HasFlag(RuleContextEnum.Taxes))
            .Select(x =>
            {
                x.Result.Conditions = x.Conditions.Select(c => c.Condition).ToArray();
                x.Result.RuleContext &= ~RuleContextEnum.Changes;
                return x.Result;
            })
            .Distinct(SimilarityComparer<Result>.Default)
            .OrderBy(x => x.GetWeight())
            .ToArray();

        var noshows = AllLinkedResults
            .Where(x => x.Result is NoShowTimeRule)
            .Select(x =>
            {
                x.Result.Conditions = x.Conditions.Select(c => c.Condition).ToArray();
                x.Result.RuleContext &= RuleContextEnum.RuleResultMask;
                x.Result.RuleContext &= ~RuleContextEnum.NoShow;
                return (NoShowTimeRule)x.Result;
            })
            .Distinct(SimilarityComparer<NoShowTimeRule>.Default)
            .OrderBy(x => x.GetWeight())
            .ToArray();

        // Every Taxes-flagged result must be a TaxesResultBase, or the cast throws.
        var taxes = AllLinkedResults
            .Where(x => x.Result != null && x.Result.RuleContext.HasFlag(RuleContextEnum.Taxes))
            .Select(x =>
            {
                x.Result.Conditions = x.Conditions.Select(c => c.Condition).ToArray();
                x.Result.RuleContext &= ~RuleContextEnum.Taxes;
                return (TaxesResultBase)x.Result;
            })
            .Distinct(SimilarityComparer<TaxesResultBase>.Default)
            .OrderBy(x => x.GetWeight())
            .ToArray();

        // Also includes conditions placed only through context, which have ContextUsed set but
        // Used false.
        UnprocessedConditions = AllLinkedConditions.Where(c => !c.Used).ToArray();

        // Coverage figures are percentages of this length. For example, 150 covered out of 200
        // counted characters gives 75. A length of zero or less gives 0 for both coverage figures;
        // the third figure is the share of tokens marked Used.
        var textLength = CharactersCount(OriginalText) - _skippedLength;
        CollectAllSentences(textBlock);
        Rule = new FareRule(refunds, changes, taxes, noshows,
            textLength > 0 ? CalculateTokensCoverageLength(true) * 100m / textLength : 0,
            textLength > 0 ? CalculateTokensCoverageLength() * 100m / textLength : 0,
            AllTokens.Length > 0 ? AllTokens.Count(x => x.Used) * 100m / AllTokens.Length : 0,
            FareBasisCode, null, OriginalText, AllSentences);
        return true;
    }
    
    /// <summary>
    /// Walks depth-first, a block's sentences before its inner blocks. A null block or a null
    /// InnerBlocks ends the walk.
    /// </summary>
    private void CollectAllSentences(TextBlock textBlock)
    {
        if (textBlock == null) return;

        foreach (var s in textBlock.Sentences)
        {
            AllSentences.Add(s.Id, s);
        }
        
        foreach (var inner in textBlock.InnerBlocks ?? Array.Empty<TextBlock>())
        {
            CollectAllSentences(inner);
        }
    }
}
