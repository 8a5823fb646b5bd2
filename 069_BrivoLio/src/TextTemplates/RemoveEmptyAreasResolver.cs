using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace BrivoLio.TextTemplates;

/// <summary>
/// Раскрывает в уже подставленном тексте области вида [RemoveEmpty_Name_0]…[/RemoveEmpty_Name].
/// Область с флагом 1 (пустая) срезается целиком вместе с маркерами; иначе маркеры просто растворяются,
/// а содержимое остаётся.
///
/// Примечание о регуляриях: маркер имеет фиксированный формат [RemoveEmpty_Name_0/1], имя — \w+ (регистр
/// сохраняется). Закрывающий маркер ищется ближайший, с любым именем.
/// </summary>
public static partial class RemoveEmptyAreasResolver
{
    /// <summary>
    /// The lazy data group stops at the nearest closing marker of any name. A match running past
    /// 5000 ms throws RegexMatchTimeoutException.
    /// </summary>
    [GeneratedRegex(@"\[RemoveEmpty_(?<name>\w+)_(?<empty>\d)\](?<data>.*?)\[\/RemoveEmpty_\w+\]",
        RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant, 5000)]
    public static partial Regex MarkerRegex();

    [GeneratedRegex(@"<(?<close>/?)(?<tag>\w+)(?<attrs>(?:""[^""]*""|'[^']*'|[^>])*?)(?<selfclose>/?)>",
        RegexOptions.Compiled | RegexOptions.CultureInvariant, 5000)]
    private static partial Regex HtmlTagRegex();

    [GeneratedRegex(@"\sremoveempty\s*=\s*(?<q>[""']?)(?<name>\w+)\k<q>",
        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant, 5000)]
    private static partial Regex RemoveEmptyAttrRegex();

    public static void CollectAreaEmptiness(string text, Dictionary<string, bool> areaIsEmpty)
    {
        foreach (Match m in MarkerRegex().Matches(text))
        {
            var name = m.Groups["name"].Value;
            // Only the digit 1 marks an area empty; any other digit keeps it.
            bool empty = m.Groups["empty"].Value == "1";
            // An area counts as empty only if every occurrence of its name is flagged 1. For
            // example, flags 1 and 0 for the same name give false. The default true seeds the
            // first occurrence.
            areaIsEmpty[name] = empty && areaIsEmpty.GetValueOrDefault(name, true); // AND по всем рыбам имени
        }
    }

    public static string ApplyAreaEmptiness(string text, Dictionary<string, bool> areaIsEmpty)
    {
        // 1. Именованные области: пустые — вырезаем целиком (маркеры + содержимое), непустые —
        //    маркеры растворяем оставляя содержимое.
        text = MarkerRegex().Replace(text, m =>
            areaIsEmpty[m.Groups["name"].Value] ? string.Empty : m.Groups["data"].Value);

        // 2. Атрибут removeempty="Name" на ЛЮБОМ элементе (например, <tr removeempty="DICTUNITS">).
        //    Элемент с пустой областью удаляется целиком вместе с содержимым; с непустой — убирается
        //    только атрибут, контент остаётся.
        // ВАЖНО: бывают вложенные removeempty-элементы
        //   (<tr removeempty="A"><td removeempty="B">…</td></tr>), а проход пропускает всё, что лежит
        //   внутри уже обработанного элемента. Цикл до стабилизации.
        while (text.Contains("removeempty", StringComparison.OrdinalIgnoreCase))
        {
            var next = RemoveEmptyAttributeAreas(text, areaIsEmpty);
            // Stops when a pass changes nothing, so leftover "removeempty" text that matches no
            // attribute cannot loop forever.
            if (ReferenceEquals(next, text) || next == text) break;
            text = next;
        }
        return text;
    }

    /// <summary>Полный проход: собрать пустоту областей и применить.</summary>
    public static string Resolve(string text)
    {
        var areaIsEmpty = new Dictionary<string, bool>();
        CollectAreaEmptiness(text, areaIsEmpty);
        // With no markers the text is returned unchanged, removeempty attributes included.
        return areaIsEmpty.Count == 0 ? text : ApplyAreaEmptiness(text, areaIsEmpty);
    }

    /// <summary>
    /// Проход 2: атрибут removeempty="Name" на любом элементе. Совпадения, лежащие внутри уже
    /// обработанного элемента, за этот проход пропускаются.
    /// </summary>
    private static string RemoveEmptyAttributeAreas(string html, Dictionary<string, bool> areaIsEmpty)
    {
        // Один линейный проход: все <tag> (открыв., закрыв., самозакрытые) идут в порядке позиций;
        // открывающий тег с removeempty ищет вперёд свой закрывающий тег с учётом вложенности,
        // совпадения до позиции курсора пропускаются.
        var matches = HtmlTagRegex().Matches(html);
        if (matches.Count == 0) return html;

        var sb = new StringBuilder(html.Length);
        int cursor = 0;
        for (int i = 0; i < matches.Count; i++)
        {
            var m = matches[i];
            // Matches inside an element already cut or copied are skipped here. Nested removeempty
            // elements are handled by the next pass of the loop in ApplyAreaEmptiness.
            if (m.Index < cursor)
                continue; // внутри уже обработанной области
            if (m.Groups["close"].Value.Length > 0)
                continue; // </tag>

            var attrMatch = RemoveEmptyAttrRegex().Match(m.Value);
            if (!attrMatch.Success) continue;

            var tag = m.Groups["tag"].Value;
            var area = attrMatch.Groups["name"].Value;
            bool selfClosed = m.Groups["selfclose"].Value.Length > 0;

            int blockEnd = m.Index + m.Length; // конец открывающего тега
            int resumeAt = selfClosed ? blockEnd : -1;

            if (!selfClosed)
            {
                // Матчинг закрывающего тега проходом вперёд (<tag>…</tag> могут быть вложены).
                int depth = 1;
                for (int j = i + 1; j < matches.Count; j++)
                {
                    var n = matches[j];
                    // Depth counts only tags with the same name, compared case-insensitively.
                    // Self-closing ones neither open nor close.
                    if (!string.Equals(n.Groups["tag"].Value, tag, StringComparison.OrdinalIgnoreCase)
                        || n.Groups["selfclose"].Value.Length > 0)
                        continue;
                    if (n.Groups["close"].Value.Length > 0)
                    {
                        if (--depth == 0) { resumeAt = n.Index + n.Length; break; }
                    }
                    else depth++;
                }
            }

            sb.Append(html, cursor, m.Index - cursor);
            // A name absent from the dictionary counts as non-empty, so only the attribute is
            // stripped.
            if (areaIsEmpty.GetValueOrDefault(area))
            {
                // If no matching closing tag was found, resumeAt stays -1 and only the opening tag
                // is cut.
                cursor = resumeAt >= 0 ? resumeAt : blockEnd; // вырезать элемент и (при откр.тега) всё содержимое
            }
            else
            {
                sb.Append(RemoveEmptyAttrRegex().Replace(m.Value, string.Empty));
                if (resumeAt > blockEnd) sb.Append(html, blockEnd, resumeAt - blockEnd); // контент — без изменений
                cursor = resumeAt >= 0 ? resumeAt : blockEnd;
            }
        }
        sb.Append(html, cursor, html.Length - cursor);
        return sb.ToString();
    }
}
