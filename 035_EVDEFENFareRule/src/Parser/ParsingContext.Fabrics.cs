/*
 * Turns the sentences of a parsed block tree into linked conditions and results, wires conditions
 * to results, and writes the outcome as standoff annotation lines. Condition and result fabrics
 * are discovered once by reflection and cached in static arrays that every context shares.
 * Conditions are built first over the whole tree. Results are then built in two full passes, and
 * each pass attaches the still unused conditions of its own sentence. ProcessUnusedConditions then
 * places the remaining conditions on nearby or later results. Coverage counting and the standoff
 * writer read the token and link state that these steps leave behind.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using System.Linq;
using EVDEFEN.FareRule.Parser.Conditions;
using EVDEFEN.FareRule.Parser.Results;
using EVDEFEN.FareRule.Parser.Tokens;
using BelbeRix;

namespace EVDEFEN.FareRule.Parser;

public partial class ParsingContext
{
    /// <summary>
    /// Both fabric getters take this lock, so condition discovery and result discovery never run at
    /// the same time.
    /// </summary>
    private static readonly object _fabricLoadLock = new();

    /// <summary>
    /// Double-checked lazy load. The unlocked read returns the cached array, and the second check
    /// inside the lock stops a thread that waited from scanning again. The array is assigned only
    /// after it is fully built.
    /// </summary>
    public static IConditionFabric[] GetAllConditionFabrics()
    {
        if (_allConditionFabrics is not null) return _allConditionFabrics;

        lock (_fabricLoadLock)
        {
            if (_allConditionFabrics is not null) return _allConditionFabrics;
            // Init runs once for each discovered fabric, and a fabric whose Init returns false is
            // dropped for the life of the process.
            var all = ReflectionFinder.CollectAllSubclasses<IConditionFabric>("EVDEFEN.")
                .Where(x => x.Init()).ToArray();
            _allConditionFabrics = all;
        }

        return _allConditionFabrics;
    }

    /// <summary>
    /// Uses the same double-checked pattern as GetAllConditionFabrics. The order of this array is
    /// the order in which every result pass asks the fabrics.
    /// </summary>
    public static IResultFabric[] GetAllResultFabrics()
    {
        if (_allResultFabrics != null) return _allResultFabrics;

        lock (_fabricLoadLock)
        {
            if (_allResultFabrics != null) return _allResultFabrics;
            var all = ReflectionFinder.CollectAllSubclasses<IResultFabric>("EVDEFEN.")
                .Where(x => x.Init()).ToArray();
            _allResultFabrics = all;
        }

        return _allResultFabrics;
    }

    private IEnumerable<LinkedResult> BuildResults(
        TextBlock root
    )
    {
        // Neither cascade is lazy, so both run before Concat is enumerated. Phase 1 covers the
        // whole tree first, so every phase 1 result is already in its sentence's LinkedResults
        // when phase 2 starts.
        return BuildResultsCascade(root).Concat(BuildResultsCascadePhase2(root));
    }

    /// <summary>
    /// Depth-first: a block's own sentences are handled before its inner blocks, and the returned
    /// list keeps that order.
    /// </summary>
    static IEnumerable<LinkedResult> BuildResultsCascade(TextBlock root)
    {
        var all = new List<LinkedResult>();

        foreach (var sentence in root.Sentences)
        {
            var createdResults = GetAllResultFabrics()
                .SelectMany(f => f.CreateResult(root, sentence));
            // Materialized once because SelectMany is deferred. Without this, Any, both AddRange
            // calls and AttachLocalConditions would each call every fabric's CreateResult again
            // and get fresh result objects.
            var enumerable = createdResults as LinkedResult[] ?? createdResults.ToArray();
            if (enumerable.Any())
            {
                sentence.LinkedResults.AddRange(enumerable);
                all.AddRange(enumerable);
                // Only this sentence's conditions that are still unused are offered. Conditions
                // taken here are no longer offered to results created later for the same sentence.
                AttachLocalConditions(sentence, enumerable);
            }
        }

        // A null or empty InnerBlocks ends the recursion.
        if (root.InnerBlocks is not { Length: > 0 }) return all;

        foreach (var innerBlock in root.InnerBlocks)
        {
            all.AddRange(BuildResultsCascade(innerBlock));
        }

        return all;
    }

    /// <summary>
    /// Unlike phase 1, fabrics are asked one at a time. Each batch is attached before the next
    /// fabric runs, so later fabrics are called with earlier batches already in
    /// sentence.LinkedResults.
    /// </summary>
    static IEnumerable<LinkedResult> BuildResultsCascadePhase2(TextBlock root)
    {
        var all = new List<LinkedResult>();

        foreach (var sentence in root.Sentences)
        {
            foreach (var fabric in GetAllResultFabrics())
            {
                var createdResults = fabric.CreateResultPhase2(root, sentence);
                // An empty batch is skipped. The Length check needs CreateResultPhase2 to return a
                // non-null array.
                if (createdResults.Length <= 0) continue;

                sentence.LinkedResults.AddRange(createdResults);
                all.AddRange(createdResults);
                AttachLocalConditions(sentence, createdResults);
            }
        }

        if (root.InnerBlocks is not { Length: > 0 }) return all;

        foreach (var innerBlock in root.InnerBlocks)
        {
            all.AddRange(BuildResultsCascadePhase2(innerBlock));
        }

        return all;
    }

    /// <summary>
    /// Adds each unused condition to every result in the batch whose current conditions all pass
    /// CanBeTogether with it. A result with no conditions accepts anything, because All is true on
    /// an empty list. One condition can land on several results. Used is set on the first match,
    /// and that only keeps later calls from offering the condition again.
    /// </summary>
    private static void AttachLocalConditions(Sentence sentence, LinkedResult[] linkedResults)
    {
        foreach (var condition in sentence.LinkedConditions.Where(x => !x.Used))
        {
            foreach (var linkedResult in linkedResults)
            {
                if (!linkedResult.Conditions.All(x => x.Condition.CanBeTogether(condition.Condition))) continue;

                linkedResult.Conditions.Add(condition);
                condition.Used = true;
            }
        }
    }

    /// <summary>
    /// Lets every result fabric run SaturateResults on every sentence, handling a block before its
    /// inner blocks. The work is done through side effects, and the returned list gains no items.
    /// </summary>
    static IEnumerable<LinkedResult> SaturateResultsCascade(TextBlock root)
    {
        var all = new List<LinkedResult>();

        foreach (var sentence in root.Sentences)
        {
            foreach (var fabric in GetAllResultFabrics())
            {
                fabric.SaturateResults(sentence);
            }
        }

        if (root.InnerBlocks is not { Length: > 0 }) return all;

        foreach (var innerBlock in root.InnerBlocks)
        {
            all.AddRange(SaturateResultsCascade(innerBlock));
        }

        return all;
    }

    private IEnumerable<LinkedCondition> BuildConditions(
        TextBlock root
    )
    {
        return BuildConditionsCascade(root);
    }

    /// <summary>
    /// Asks the condition fabrics in order for each sentence, handling a block before its inner
    /// blocks. Each created condition is stored on its sentence, which is where
    /// AttachLocalConditions and ProcessUnusedConditions later look for it.
    /// </summary>
    static IEnumerable<LinkedCondition> BuildConditionsCascade(TextBlock root)
    {
        var all = new List<LinkedCondition>();

        foreach (var sentence in root.Sentences)
        {
            foreach (var fabric in GetAllConditionFabrics())
            {
                var created = fabric.CreateConditions(sentence);
                if (created.Length <= 0) continue;

                sentence.LinkedConditions.AddRange(created);
                all.AddRange(created);
                // Tokens are marked used as soon as a fabric has produced its conditions, before
                // the next fabric runs for the same sentence.
                foreach (var conditionItem in created)
                {
                    foreach (var conditionToken in conditionItem.Tokens)
                    {
                        conditionToken.MarkUsed();
                    }
                }
            }
        }

        if (root.InnerBlocks is not { Length: > 0 }) return all;

        foreach (var innerBlock in root.InnerBlocks)
        {
            all.AddRange(BuildConditionsCascade(innerBlock));
        }

        return all;
    }

    /// <summary>
    /// Places conditions that no result of their own sentence took, handling inner blocks before
    /// this block's sentences. Each lookup adds the condition only where the target's current
    /// conditions pass CanBeTogether with it. The lookups are tried in order: the closest inner
    /// result, then the closest result in the condition's ContextUsed direction, then every result
    /// after it in this block and in the inner blocks, and finally the closest refund or change
    /// result searching upward.
    /// </summary>
    private void ProcessUnusedConditions(TextBlock root)
    {
        if (root.InnerBlocks is { Length: > 0 })
        {
            foreach (var innerBlock in root.InnerBlocks)
            {
                ProcessUnusedConditions(innerBlock);
            }
        }

        foreach (var sentence in root.Sentences)
        {
            if (sentence.LinkedConditions.Count <= 0)
            {
                continue;
            }

            foreach (var condition in sentence.LinkedConditions.Where(x => !x.Used))
            {
                // The lookup uses the sentence tokens that the condition shares. A match in the
                // same sentence marks the condition Used and ends its handling.
                var mainResult = sentence.GetClosestInnerResult(sentence.Tokens.Intersect(condition.Tokens));
                if (mainResult is not null && mainResult.Conditions.All(x => x.Condition.CanBeTogether(condition.Condition)))
                {
                    mainResult.Conditions.Add(condition);

                    if (mainResult.SentenceId == sentence.Id)
                    {
                        condition.Used = true;
                        continue;
                    }

                    // The direction is taken relative to the result. A condition in sentence 5
                    // attached to a result in sentence 3 gets Down, and one in sentence 2 gets Up.
                    // The condition still goes on to the next lookup, so it can be added to a
                    // second result.
                    condition.ContextUsed = condition.SentenceId > mainResult.SentenceId
                        ? ContextDirectionEnum.Down
                        : ContextDirectionEnum.Up;
                }

                // The search uses whatever ContextUsed the condition now carries, which the
                // previous step may have just set.
                mainResult = sentence.GetClosestResult(sentence.Tokens.Intersect(condition.Tokens), (Type)null,
                    condition.ContextUsed);
                if (mainResult is not null && mainResult.Conditions.All(x => x.Condition.CanBeTogether(condition.Condition)))
                {
                    mainResult.Conditions.Add(condition);
                    if (mainResult.SentenceId == sentence.Id) condition.Used = true;
                    else condition.ContextUsed = condition.SentenceId > mainResult.SentenceId
                        ? ContextDirectionEnum.Down
                        : ContextDirectionEnum.Up;
                }
                else
                {
                    // Reached when the second lookup found no compatible result.
                    PropagateConditionToContext(root, sentence, condition);
                    // Only a condition that is still unused and has no context direction after
                    // propagation gets the last fallback: the closest refund or change result
                    // searching Up.
                    if (condition is { Used: false, ContextUsed: ContextDirectionEnum.None })
                    {
                        mainResult = sentence.GetClosestResult(sentence.Tokens.Intersect(condition.Tokens),
                            new[] { typeof(RefundResultBase), typeof(ChangeResultBase) },
                            ContextDirectionEnum.Up);
                        if (mainResult is not null &&
                            mainResult.Conditions.All(x => x.Condition.CanBeTogether(condition.Condition)))
                        {
                            mainResult.Conditions.Add(condition);

                            if (mainResult.SentenceId == sentence.Id) condition.Used = true;
                            else condition.ContextUsed = condition.SentenceId > mainResult.SentenceId
                                ? ContextDirectionEnum.Down
                                : ContextDirectionEnum.Up;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Attaches the condition to every compatible result in the sentences after sentence in this
    /// block. It then does the same for all sentences of the inner blocks, where sentence is null.
    /// ContextUsed is overwritten on each attachment, so the last attached result decides the
    /// direction.
    /// </summary>
    void PropagateConditionToContext(TextBlock textBlock, Sentence sentence, LinkedCondition condition)
    {
        if (textBlock.Sentences.Length != 0)
        {
            foreach (var s in sentence != null
                         ? textBlock.Sentences.SkipWhile(x => x != sentence).Skip(1)
                         : textBlock.Sentences)
            foreach (var result in s.GetResults(ContextDirectionEnum.None))
            {
                if (!result.Conditions.All(x => x.Condition.CanBeTogether(condition.Condition))) continue;
                result.Conditions.Add(condition);
                condition.ContextUsed = condition.SentenceId > result.SentenceId
                    ? ContextDirectionEnum.Down
                    : ContextDirectionEnum.Up;
            }
        }

        if (textBlock.InnerBlocks is not { Length: > 0 }) return;

        foreach (var inner in textBlock.InnerBlocks)
        {
            PropagateConditionToContext(inner, null, condition);
        }
    }

    /// <summary>
    /// Counts only letters and digits, and null gives 0. For example, "AB-12 x" gives 5.
    /// </summary>
    static int CharactersCount(string text)
    {
        return text?.Sum(x => char.IsLetter(x) || char.IsDigit(x) ? 1 : 0) ?? 0;
    }

    /// <summary>
    /// Sums letters and digits over the tokens sorted by position, counting overlapped text once.
    /// With forUsedOnly, only tokens marked Used or AsContextUsed count; otherwise every token
    /// counts.
    /// </summary>
    int CalculateTokensCoverageLength(bool forUsedOnly = false)
    {
        var result = 0;
        var lastPosition = -1;

        foreach (var token in AllTokens.Where(x => x.Used || x.AsContextUsed || !forUsedOnly)
                     .OrderBy(x => x.Position))
        {
            // The token starts at or after the covered end, so all of it counts. For tokens
            // spanning 0–5 and 3–8, the first counts in full and sets lastPosition to 5.
            if (token.Position >= lastPosition)
            {
                result += CharactersCount(token.Text);
                lastPosition = token.EndPosition;
            }
            else if (token.EndPosition > lastPosition)
            {
                // The token overlaps but reaches past the covered end, so only OriginalText from
                // lastPosition to its end counts: 5–8 in the example above. A token wholly inside
                // the covered range adds nothing.
                var repitativeString = token.OriginalText.Substring(lastPosition, token.EndPosition - lastPosition);
                result += CharactersCount(repitativeString);
                lastPosition = token.EndPosition;
            }
        }

        return result;
    }

    /// <summary>
    /// Writes four kinds of line. T lines give a type, start and end offsets, and text. E lines tie
    /// a result's T id to its conditions as Condition1, Condition2 and so on. A lines flag unused
    /// items, and # lines hold free text. Results and their conditions come first, then every
    /// token, then the unprocessed conditions, all sharing one rising T counter.
    /// </summary>
    public void CreateStandoffFile(string fileName)
    {
        using var file = System.IO.File.CreateText(fileName);
        var annoNr = 1;
        var commentNr = 1;
        var eventNr = 0;
        // Holds results and conditions in write order. An item's T id is its index plus one, which
        // is how E lines find conditions that were already written.
        var linkedItems = new List<LinkedItemBase>();

        foreach (var result in AllLinkedResults)
        {
            // Results without a Result object are skipped. Their conditions are written only if
            // another result also uses them.
            if (result.Result is null)
            {
                continue;
            }

            linkedItems.Add(result);
            var resultId = linkedItems.Count;
            file.Write($"T{resultId}\t{result.Result.GetType().Name} ");
            var tokens = result.Tokens.OrderBy(x => x.Position).ToArray();
            AddTokensToStandoff(tokens, file);
            file.WriteLine();

            foreach (var condition in result.Conditions)
            {
                // A condition shared by several results is written once and is later referenced by
                // its existing id.
                if (linkedItems.Contains(condition))
                {
                    continue;
                }

                linkedItems.Add(condition);
                file.Write($"T{linkedItems.Count}\t{condition.Condition.GetType().Name} ");
                tokens = condition.Tokens.OrderBy(x => x.Position).ToArray();
                AddTokensToStandoff(tokens, file);
                file.WriteLine();
            }

            file.Write($"E{++eventNr}\t{result.Result.GetType().Name}:T{resultId}");
            for (var i = 0; i < result.Conditions.Count; i++)
            {
                var condition = result.Conditions[i];
                // For example, conditions stored at list indexes 1 and 3 yield " Condition1:T2
                // Condition2:T4".
                var fo = linkedItems.IndexOf(condition) + 1;
                file.Write($" Condition{i + 1}:T{fo}");
            }

            file.WriteLine();

            file.Write($"#{commentNr++}\tText E{eventNr}\t{result.ToString()}");
            file.WriteLine();
        }

        var processedTokens = new List<TokenBase>();
        // Token ids continue after the last result or condition id, so the T numbers do not
        // overlap.
        var tokenIndex = linkedItems.Count;
        foreach (var token in AllTokens)
        {
            if (processedTokens.Contains(token))
            {
                // A token listed twice in AllTokens breaks into the debugger and is written only
                // once.
                System.Diagnostics.Debugger.Break();
                continue;
            }

            processedTokens.Add(token);
            if (token is RegexMarker regexMarker)
                file.Write($"T{++tokenIndex}\t{regexMarker.MarkerType} ");
            else
                file.Write($"T{++tokenIndex}\t{token.GetType().Name} ");

            AddTextPartsToStandoff(new TextPart[] { token.TextPart }, file);
            file.WriteLine();

            if (!token.Used && !token.AsContextUsed)
            {
                file.Write($"A{annoNr++}\tUnused T{tokenIndex}");
                file.WriteLine();
            }

            if (token is ValueTokenBase valueToken)
            {
                file.Write($"#{commentNr++}\tValue T{tokenIndex}\t{valueToken.Value}");
                file.WriteLine();
            }
        }

        // Unprocessed conditions get new ids even if they were already written under a result
        // above, so one condition can appear under two T ids.
        foreach (var condition in UnprocessedConditions)
        {
            file.Write($"T{++tokenIndex}\t{condition.Condition.GetType().Name} ");
            var tokens = condition.Tokens.OrderBy(x => x.Position).ToArray();
            AddTokensToStandoff(tokens, file);
            file.WriteLine();

            if (!condition.Used)
            {
                file.Write($"A{annoNr++}\tUnused T{tokenIndex}");
                file.WriteLine();
            }

            file.Write($"#{commentNr++}\tCondition: T{tokenIndex}\t{condition.Condition.ToString()}");
            file.WriteLine();
        }
    }

    /// <summary>
    /// Builds a span list in token order. A token that overlaps an already accepted span is
    /// dropped. A token whose Text holds line breaks is cut into one span per line, so no span
    /// crosses a line. For example, Position 10 with Text "AB\nCD" (Length 5) gives spans 10–12 and
    /// 13–15, written as "10 12;13 15", a tab, then "AB CD".
    /// </summary>
    static void AddTokensToStandoff(TokenBase[] tokens, System.IO.StreamWriter file)
    {
        var textParts = new List<TextPart>();

        // remove possible intersections
        foreach (var token in tokens)
        {
            if (textParts.Any(x => x.IsIntersected(token)))
            {
                continue;
            }

            // check if text contains new line symbols
            var newLinePosition = token.Text.IndexOf('\n');
            if (newLinePosition == -1)
            {
                textParts.Add(token.TextPart);
            }
            else
            {
                // Offsets found inside Text are added to Position, so this relies on Text lining
                // up with OriginalText from that position.
                textParts.Add(new TextPart(token.OriginalText, token.Position, newLinePosition));
                var lastPosition = newLinePosition + 1;
                newLinePosition = token.Text.IndexOf('\n', lastPosition);
                while (newLinePosition != -1)
                {
                    textParts.Add(new TextPart(token.OriginalText, token.Position + lastPosition,
                        newLinePosition - lastPosition));
                    lastPosition = newLinePosition + 1;
                    newLinePosition = token.Text.IndexOf('\n', lastPosition);
                }

                textParts.Add(new TextPart(token.OriginalText, token.Position + lastPosition,
                    token.Length - lastPosition));
            }
        }

        // Offset pairs are separated by ';' and fragment texts by a space, with one tab between
        // the two groups.
        for (var i = 0; i < textParts.Count; i++)
        {
            if (i > 0) file.Write(';');

            var part = textParts[i];
            file.Write($"{part.Position} {part.Position + part.Length}");
        }

        file.Write('\t');
        for (var i = 0; i < textParts.Count; i++)
        {
            if (i > 0) file.Write(' ');

            var part = textParts[i];
            file.Write(part.Text);
        }
    }

    /// <summary>
    /// Applies the same overlap and line-splitting rules as AddTokensToStandoff, but to text parts
    /// directly. CreateStandoffFile passes a single part, so only the line splitting has an effect
    /// there.
    /// </summary>
    static void AddTextPartsToStandoff(TextPart[] parsedTexts, System.IO.StreamWriter file)
    {
        var textParts = new List<TextPart>();

        // remove possible intersections
        foreach (var part in parsedTexts)
        {
            if (textParts.Any(x => x.IsIntersected(part)))
            {
                continue;
            }

            // check if text contains new line symbols
            var newLinePosition = part.Text.IndexOf('\n');
            if (newLinePosition == -1)
            {
                textParts.Add(part);
            }
            else
            {
                textParts.Add(new TextPart(part.OriginalText, part.Position, newLinePosition));
                var lastPosition = newLinePosition + 1;
                newLinePosition = part.Text.IndexOf('\n', lastPosition);
                while (newLinePosition != -1)
                {
                    textParts.Add(new TextPart(part.OriginalText, part.Position + lastPosition,
                        newLinePosition - lastPosition));
                    lastPosition = newLinePosition + 1;
                    newLinePosition = part.Text.IndexOf('\n', lastPosition);
                }

                textParts.Add(new TextPart(part.OriginalText, part.Position + lastPosition,
                    part.Length - lastPosition));
            }
        }

        for (var i = 0; i < textParts.Count; i++)
        {
            if (i > 0) file.Write(';');

            var part = textParts[i];
            file.Write($"{part.Position} {part.Position + part.Length}");
        }

        file.Write('\t');
        for (var i = 0; i < textParts.Count; i++)
        {
            if (i > 0) file.Write(' ');

            var part = textParts[i];
            file.Write(part.Text);
        }
    }
}
