using System.Text;

namespace EVDEFEN.FareRule.Parser;

/// <summary>
/// Splits rule text into blocks by indentation and blocks into sentences. A block is a run of
/// non-blank lines with the same indentation; a blank line or a change of indentation starts a
/// new block. A deeper-indented block goes inside the nearest block above it with a smaller
/// indentation. A sentence ends at a '.' followed by whitespace or the end of the block.
/// </summary>
public static class TextBlockBuilder
{
    // A tab counts as this many spaces of indentation.
    private const int TabWidth = 4;

    public static TextBlock[] Build(string text)
    {
        if (string.IsNullOrWhiteSpace(text))
            return Array.Empty<TextBlock>();

        var topBlocks = new List<TextBlock>();
        var inner = new Dictionary<TextBlock, List<TextBlock>>();
        var stack = new List<(int Indent, TextBlock Block)>();
        int blockId = 0, sentenceId = 0;

        foreach (var (start, length, indent) in SplitToRuns(text))
        {
            while (stack.Count > 0 && stack[^1].Indent >= indent)
                stack.RemoveAt(stack.Count - 1);

            var parent = stack.Count > 0 ? stack[^1].Block : null;
            var block = new TextBlock(++blockId, parent, new TextPart(text, start, length));
            block.Sentences = SplitToSentences(block, ref sentenceId);
            inner[block] = new List<TextBlock>();

            if (parent == null) topBlocks.Add(block);
            else inner[parent].Add(block);

            stack.Add((indent, block));
        }

        foreach (var (block, list) in inner)
            block.InnerBlocks = list.ToArray();

        return topBlocks.ToArray();
    }

    /// <summary>
    /// The sentences of the blocks, one a line, each block's lines indented by its depth times
    /// indentSpaces; line breaks inside a sentence become spaces.
    /// </summary>
    public static string BuildText(TextBlock[] textBlocks, int indentSpaces)
    {
        var sb = new StringBuilder();
        foreach (var block in textBlocks ?? Array.Empty<TextBlock>())
            BuildText(sb, block, 0, indentSpaces);
        return sb.ToString();
    }

    private static void BuildText(StringBuilder sb, TextBlock block, int level, int indentSpaces)
    {
        foreach (var sentence in block.Sentences)
            sb.Append(' ', level * indentSpaces)
                .AppendLine(string.Join(" ", sentence.Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim())));

        foreach (var innerBlock in block.InnerBlocks)
            BuildText(sb, innerBlock, level + 1, indentSpaces);
    }

    /// <summary>
    /// Runs of non-blank lines of equal indentation: start of the first line's text, length up to
    /// the end of the last line's text, and the indentation.
    /// </summary>
    private static IEnumerable<(int Start, int Length, int Indent)> SplitToRuns(string text)
    {
        int? runStart = null;
        int runEnd = 0, runIndent = 0;
        var pos = 0;
        while (pos < text.Length)
        {
            var lineEnd = text.IndexOf('\n', pos);
            if (lineEnd < 0) lineEnd = text.Length;

            var indent = 0;
            var textStart = pos;
            while (textStart < lineEnd && (text[textStart] == ' ' || text[textStart] == '\t'))
            {
                indent += text[textStart] == '\t' ? TabWidth : 1;
                textStart++;
            }

            var textEnd = lineEnd;
            while (textEnd > textStart && char.IsWhiteSpace(text[textEnd - 1]))
                textEnd--;

            var blank = textEnd == textStart;
            if (runStart.HasValue && (blank || indent != runIndent))
            {
                yield return (runStart.Value, runEnd - runStart.Value, runIndent);
                runStart = null;
            }

            if (!blank)
            {
                runStart ??= textStart;
                runIndent = runStart == textStart ? indent : runIndent;
                runEnd = textEnd;
            }

            pos = lineEnd + 1;
        }

        if (runStart.HasValue)
            yield return (runStart.Value, runEnd - runStart.Value, runIndent);
    }

    private static Sentence[] SplitToSentences(TextBlock block, ref int sentenceId)
    {
        var text = block.OriginalText;
        var sentences = new List<Sentence>();
        var start = block.Position;
        for (var i = block.Position; i < block.EndPosition; i++)
        {
            var last = i == block.EndPosition - 1;
            if (!last && !(text[i] == '.' && char.IsWhiteSpace(text[i + 1])))
                continue;

            AddSentence(block, sentences, start, i + 1, ref sentenceId);
            start = i + 1;
        }

        return sentences.ToArray();
    }

    private static void AddSentence(TextBlock block, List<Sentence> sentences, int start, int end, ref int sentenceId)
    {
        var text = block.OriginalText;
        while (start < end && char.IsWhiteSpace(text[start])) start++;
        while (end > start && char.IsWhiteSpace(text[end - 1])) end--;
        if (end > start)
            sentences.Add(new Sentence(++sentenceId, block, new TextPart(text, start, end - start)));
    }
}
