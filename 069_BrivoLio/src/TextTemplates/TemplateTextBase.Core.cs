/*
 * Renders template text by replacing variable markers with values, evaluating short arithmetic
 * chains between variables, and dropping optional blocks whose variables all come out empty.
 * PrepareTextAsync first renders each [RemoveEmpty] block's inner text on its own to decide
 * whether the block is kept. For HTML output it also handles tags that carry a removeempty
 * attribute. It then renders the whole text once more and usually passes it through
 * RemoveEmptyAreasResolver. ProcessTextPartAsync walks the VarsRegex matches in order and hands
 * each [name] marker to FillTemplateVariableAsync and each {name} marker to
 * FillCustomVariableAsync; every call returns the whole rewritten text plus an emptiness flag. The
 * running value and operator of a chain live in an AsyncLocal holder that is reset for each text
 * part.
 */
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using Serilog;
using BrivoLio.Settings;
using BrivoLio.Variables;
using BelbeRix;
using BelbeRix.Similar;

namespace BrivoLio.TextTemplates;

[DataContract]
public abstract partial class TemplateTextBase : ISimilarity
{
    /// <summary>
    /// Shared by RemoveEmptyRegex, VarsRegex and VarsEndRegex, so only one of them is being built
    /// at any moment; SpanRegex has its own lock.
    /// </summary>
    private static readonly object RegexLock = new();

    #region Constructors

    /// <summary>
    /// The default constructor allows the Basic variable groups; the other constructor stores
    /// whatever array it is given.
    /// </summary>
    protected TemplateTextBase()
    {
        AllowedVariableGroups = BelbeRix.TemplateVariableGroups.Basic;
    }

    protected TemplateTextBase(string[] allowedVariableGroups)
    {
        AllowedVariableGroups = allowedVariableGroups;
    }

    #endregion

    #region Standard regexes

    /// <summary>
    /// Double-checked lazy creation: the first null check runs without the lock, and the second,
    /// inside the lock, keeps two threads from both building the compiled regex. The pattern takes
    /// [RemoveEmpty]...[/RemoveEmpty] or [RemoveEmpty(name)]...[/RemoveEmpty], case-insensitive,
    /// and Singleline lets the body span lines. The body is lazy, so it ends at the first closing
    /// tag and nested blocks are not paired. For example, "[RemoveEmpty(promo)]Hi
    /// {Code}[/RemoveEmpty]" gives name "promo" and data "Hi {Code}".
    /// </summary>
    private static Regex RemoveEmptyRegex
    {
        get
        {
            if (_removeEmptyRegex != null)
                return _removeEmptyRegex;

            lock (RegexLock)
            {
                if (_removeEmptyRegex != null)
                    return _removeEmptyRegex;

                _removeEmptyRegex = new Regex(@"\[RemoveEmpty(\((?<name>\w+)\))?\](?<data>.*?)\[\/RemoveEmpty\]",
                    RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }

            return _removeEmptyRegex;
        }
    }

    /// <summary>
    /// Volatile, so the lock-free read in the getter sees either null or a fully constructed Regex.
    /// </summary>
    private static volatile Regex _removeEmptyRegex;

    /// <summary>
    /// Атрибут-маркер <c>removeempty</c> на HTML-тегах.
    /// Пример: <c>&lt;a href="..." removeempty&gt;...&lt;/a&gt;</c>
    /// или с именем блока <c>removeempty="marketing"</c>.
    /// </summary>
    [GeneratedRegex(@"\sremoveempty(?=[\s=>/])(\s*=\s*(?<q>[""']?)(?<name>\w*)\k<q>)?",
        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant, 5000)]
    private static partial Regex RemoveEmptyHtmlAttrRegex();

    /// <summary>
    /// Любой HTML-тег (открывающий, закрывающий или self-closing).
    /// Используется, чтобы найти блоки с атрибутом <c>removeempty</c>
    /// и правильно определить их границы с учётом вложенности тегов
    /// одного имени.
    /// </summary>
    [GeneratedRegex(@"<(?<close>/?)(?<tag>\w+)(?<attrs>(?:""[^""]*""|'[^']*'|[^>])*?)(?<selfclose>/?)>",
        RegexOptions.Compiled | RegexOptions.CultureInvariant, 5000)]
    private static partial Regex HtmlTagRegex();

    /// <summary>
    /// There are two alternatives, and the first is tried first. One is an arithmetic marker [+],
    /// [-], [*] or [/], captured as math. The other is a variable: an optional &lt;span ...&gt;
    /// wrapper, an opening [ or { captured as vartype, a name of letters, digits and hyphens,
    /// optional _MODS suffixes from the letters CULSTPDAO, optional (params) without nested
    /// parentheses, then ] or }, with an optional &lt;/span&gt;. The span tags become part of
    /// match.Value, so replacing the match drops the wrapper too. Example: "{Total_C(2)}" gives
    /// vartype "{", name "Total", mods "C" and params "2".
    /// </summary>
    private static Regex VarsRegex
    {
        get
        {
            if (_varsRegex != null)
                return _varsRegex;

            lock (RegexLock)
            {
                if (_varsRegex != null)
                    return _varsRegex;

                _varsRegex = new Regex(
                    @"((?<math>\[[\+\-\*\/]{1}\]){1})|(<span[^>]*>)?((?<vartype>[\[\{])(?<name>[A-Za-z0-9\-]+)(?<suffix>_(?<mods>[CULSTPDAO]+))*(\({1}(?<params>[^\(\)]*)\){1})?[\]\}])(<\/span>)?",
                    RegexOptions.Compiled | RegexOptions.Multiline | RegexOptions.IgnoreCase);
            }

            return _varsRegex;
        }
    }

    /// <summary>
    /// Volatile backing field for VarsRegex, read without the lock in the getter.
    /// </summary>
    private static volatile Regex _varsRegex;

    /// <summary>
    /// Matches closing markers such as [/Name] or {/Name}, with optional modifiers, an optional
    /// params list of word characters, spaces, ';' and ',', and an optional span wrapper. The
    /// paired-variable branches use it to find where a variable's inner text ends.
    /// </summary>
    private static Regex VarsEndRegex
    {
        get
        {
            if (_varsEndRegex != null)
                return _varsEndRegex;

            lock (RegexLock)
            {
                if (_varsEndRegex != null)
                    return _varsEndRegex;

                _varsEndRegex = new Regex(
                    @"(<span[^>]*>)?([\[\{]\/(?<name>[A-Za-z0-9\-]+)(?<suffix>_(?<mods>[CULSTPDAO]+))*(\((?<params>[\w\s;,]*)\))*[\]\}])(<\/span>)?",
                    RegexOptions.Compiled | RegexOptions.Multiline | RegexOptions.IgnoreCase);
            }

            return _varsEndRegex;
        }
    }

    /// <summary>
    /// Volatile backing field for VarsEndRegex.
    /// </summary>
    private static volatile Regex _varsEndRegex;

    #endregion

    #region Helpers

    /// <summary>
    /// Returns true only when the template holds the exact custom marker {variable}, compared
    /// case-insensitively; a marker with modifiers or parameters, such as {Name_C}, does not match
    /// {Name}. A null or blank template gives false.
    /// </summary>
    public bool IsUseVariable(string variable)
    {
        if (string.IsNullOrWhiteSpace(TemplateString))
            return false;

        // The variable text goes into the pattern between escaped braces, so callers pass the bare
        // name.
        return Regex.IsMatch(TemplateString, @"\{" + variable + @"\}", RegexOptions.IgnoreCase);
    }

    #endregion

    #region ITemplateText

    /// <summary>
    /// The raw template with its markers; it is serialized and also takes part in the ISimilarity
    /// comparison.
    /// </summary>
    [DataMember]
    [Similar]
    public string TemplateString { get; set; }

    /// <summary>
    /// Recomputed on every read through the virtual hook. Rendering reads this value, not
    /// TemplateString.
    /// </summary>
    public string CleanedTemplateString => CleanUpTemplateString(TemplateString);

    /// <summary>
    /// The base version returns the template unchanged; derived types may override it to prepare
    /// the text before rendering.
    /// </summary>
    protected virtual string CleanUpTemplateString(string templateString)
    {
        return templateString;
    }

    /// <summary>
    /// Serialized and compared like TemplateString; the constructors set it.
    /// </summary>
    [DataMember]
    [Similar]
    public string[] AllowedVariableGroups { get; set; }

    #endregion

    #region Object overrides

    /// <summary>
    /// Asks the JSON helper to write object type names, so the concrete derived type is recorded
    /// alongside the data.
    /// </summary>
    public override string ToString()
    {
        var str = JsonHelper.ObjectToJson(this, new JsonHelperSettings
        {
            TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Objects
        });

        return str;
    }

    /// <summary>
    /// Tries to read the text as a serialized template. Any Newtonsoft JsonException, for example
    /// plain text that is not JSON, makes the text the body of a new PlainTextTemplate with the
    /// GdsSchemeEmail groups. Exceptions of other types propagate to the caller.
    /// </summary>
    public static TemplateTextBase Parse(string value)
    {
        TemplateTextBase res;

        try
        {
            res = value.Deserialize<TemplateTextBase>();
        }
        catch (Newtonsoft.Json.JsonException)
        {
            res = new PlainTextTemplate(TemplateVariableGroups.GdsSchemeEmail)
                { TemplateString = value };
        }

        return res;
    }

    /// <summary>
    ///     Synchronous wrapper over PrepareTextAsync
    /// </summary>
    public virtual string PrepareText(DataContext context, object[] data)
    {
        // Blocks on the async overload. The base versions of these two public methods call each
        // other, so a derived type overrides at least one of them.
        return AsyncHelpers.RunSync(() => PrepareTextAsync(context, data, CancellationToken.None));
    }

    /// <summary>
    ///     Asynchronous version of PrepareText for better performance
    /// </summary>
    public virtual async Task<string> PrepareTextAsync(DataContext context, object[] data, CancellationToken ct)
    {
        // Runs the synchronous overload and wraps its result in an already completed task.
        return await Task.FromResult(PrepareText(context, data)).ConfigureAwait(false);
    }

    /// <summary>
    /// Blocking form of the protected render with an output type; it passes CancellationToken.None,
    /// so it cannot be cancelled.
    /// </summary>
    protected string PrepareText(DataContext context, object[] data, OutputTypeEnum outType)
    {
        return AsyncHelpers.RunSync(() => PrepareTextAsync(context, data, outType, CancellationToken.None));
    }

    /// <summary>
    /// Core render. Named and unnamed [RemoveEmpty] blocks are rewritten first. For HTML output,
    /// removeempty-attributed tags are rewritten next. A full variable pass follows, and the
    /// optional area resolution comes last. The same context and data reach every variable lookup.
    /// </summary>
    protected async Task<string> PrepareTextAsync(DataContext context, object[] data, OutputTypeEnum outType,
        CancellationToken ct)
    {
        // Set only when this method creates the context, so a context passed in by the caller is
        // never disposed here.
        bool ctxAutoDispose = false;

        try
        {
            if (context == null)
            {
                context = new DataContext();
                ctxAutoDispose = true;
            }

            // When the context holds a SegmentTemplate key, the rendered text skips
            // RemoveEmptyAreasResolver and is returned as it is.
            var isSegmentedTemplate = context.ContainsKey("SegmentTemplate");
            // Read once: templateString stays as the source for the block matches, while resulted
            // is the copy that gets rewritten.
            var templateString = CleanedTemplateString;
            var resulted = templateString;

            // A null template throws here. Because the throw sits inside the try, an auto-created
            // context is still disposed. An empty template yields no matches and renders to an
            // empty string.
            var removeEmptyRegExMatches = RemoveEmptyRegex.Matches(templateString
                                                                   ?? throw new InvalidOperationException(
                                                                       "TemplateString should not be empty"));
            // Each block's body is rendered alone, so its Empty flag reflects only the variables
            // inside it. Replace swaps every identical copy of the block text at once, so a later
            // match with the same text finds nothing left to replace.
            foreach (Match removeEmptyRegExMatch in removeEmptyRegExMatches)
            {
                // Renders only the block body; the block's own tags are never passed to the
                // variable pass.
                var res = await ProcessTextPartAsync(context, data, outType, ct,
                    removeEmptyRegExMatch.Groups["data"].Value).ConfigureAwait(false);
                // A named block is never dropped here; its emptiness is written into a marker
                // instead. For example, "[RemoveEmpty(promo)]{Code}[/RemoveEmpty]" with Code =
                // "X1" becomes "[RemoveEmpty_promo_0]X1[/RemoveEmpty_promo]", and with an empty
                // Code it becomes "[RemoveEmpty_promo_1][/RemoveEmpty_promo]".
                if (removeEmptyRegExMatch.Groups["name"].Success)
                    resulted = resulted?.Replace(removeEmptyRegExMatch.Value,
                        $"[RemoveEmpty_{removeEmptyRegExMatch.Groups["name"].Value}_{(res.Empty ? "1" : "0")}]{res.ResultString}[/RemoveEmpty_{removeEmptyRegExMatch.Groups["name"].Value}]");
                else
                if (res.Empty)
                    resulted = resulted?.Replace(removeEmptyRegExMatch.Value, "");
                else
                    resulted = resulted?.Replace(removeEmptyRegExMatch.Value, res.ResultString);
            }

            string ret;

            if (resulted == null)
            {
                ret = "";
            }
            else
            {
                // HTML-блоки с атрибутом removeempty (новая нотация). Запускаем
                // только если в шаблоне вообще есть упоминание атрибута —
                // иначе шаблоны без новой разметки не получат накладных расходов
                // и продолжат оборачиваться в RemoveEmptyAreasResolver.Resolve.
                if (outType == OutputTypeEnum.Html
                    && resulted.Contains("removeempty", StringComparison.OrdinalIgnoreCase))
                {
                    // Runs before the full variable pass, so each attributed tag's emptiness is
                    // judged on its own unrendered inner text.
                    resulted = await ProcessHtmlRemoveEmptyAreasAsync(context, data, outType, resulted, ct)
                        .ConfigureAwait(false);
                }

                // The final pass over the whole text renders every variable still left, including
                // those inside kept removeempty HTML blocks.
                var res = await ProcessTextPartAsync(context, data, outType, ct, resulted).ConfigureAwait(false);

                // The resolver receives only the rendered string; the Empty flag of this last pass
                // is not used.
                ret = isSegmentedTemplate
                    ? res.ResultString
                    : RemoveEmptyAreasResolver
                        .Resolve(
                            res
                                .ResultString);
            }

            return ret;
        }
        finally
        {
            // Disposal sits in finally, so a context created here is released even when rendering
            // throws.
            if (ctxAutoDispose)
                await context.DisposeAsync();
        }
    }

    /// <summary>
    /// Обрабатывает HTML-блоки с атрибутом <c>removeempty</c>.
    /// Атрибут — маркер «обрабатывать блок как условное RemoveEmpty-окно».
    /// Поведение разворачивается в:
    ///   - открывающий тег (сам тег + всё до соответствующего закрытия)
    ///     пробуется вычислить через <see cref="ProcessTextPartAsync"/>
    ///     с типом вывода <paramref name="outType"/>;
    ///   - если контент пустой — блок выпиливается целиком из вывода;
    ///   - иначе атрибут удаляется, тег и содержимое сохраняются в результате.
    /// Имя блока (опциональное, напр. <c>removeempty="generatedlinks"</c>) попадает
    /// в сгенерированный маркер <c>[RemoveEmpty_generatedlinks_…]</c>.
    /// </summary>
    private async Task<string> ProcessHtmlRemoveEmptyAreasAsync(
        DataContext context,
        object[] data,
        OutputTypeEnum outType,
        string html,
        CancellationToken ct)
    {
        // Every tag is matched once, up front, with its position. The loop handles only opening
        // tags that carry the attribute; all other text is copied in gaps between processed
        // blocks.
        var tags = HtmlTagRegex().Matches(html);
        // With no tags at all, the input is returned unchanged.
        if (tags.Count == 0)
            return html;

        // Output is built here, and last marks how far the input has been copied or consumed;
        // blocks skipped as empty are never copied.
        var sb = new StringBuilder(html.Length);
        var last = 0;

        for (var i = 0; i < tags.Count; i++)
        {
            var open = tags[i];
            if (open.Index < last)
                continue; // этот тег уже поглощён обработанным блоком

            if (open.Groups["close"].Value.Length > 0)
                continue; // закрывающий тег сам по себе — пробрасываем оригинал дальше

            // Only tags carrying the attribute start a block; any other tag is copied later as
            // part of the gap text.
            var attr = RemoveEmptyHtmlAttrRegex().Match(open.Value);
            if (!attr.Success)
                continue;

            var tag = open.Groups["tag"].Value;
            var name = attr.Groups["name"].Value;
            // A self-closing tag has no content, so its block ends right after the tag itself.
            var selfClose = open.Groups["selfclose"].Value.Length > 0;

            // contentStart is where the inner text begins; closeStart and closeEnd remain -1 when
            // no matching close tag is found.
            int contentStart = open.Index + open.Length;
            int closeStart = -1;
            int closeEnd = selfClose ? contentStart : -1;

            if (!selfClose)
            {
                // Counts only tags with the same name, ignoring case and skipping self-closing
                // ones: an opening tag adds one and a closing tag takes one away. Example: in <div
                // removeempty><div>a</div>b</div>, the inner open raises depth to 2, the first
                // </div> drops it to 1, and the second </div> drops it to 0 and closes the block.
                int depth = 1;
                for (int j = i + 1; j < tags.Count; j++)
                {
                    var t = tags[j];
                    if (!string.Equals(t.Groups["tag"].Value, tag, StringComparison.OrdinalIgnoreCase))
                        continue;
                    if (t.Groups["selfclose"].Value.Length > 0)
                        continue;

                    if (t.Groups["close"].Value.Length > 0)
                    {
                        if (--depth == 0)
                        {
                            closeStart = t.Index;
                            closeEnd = t.Index + t.Length;
                            break;
                        }
                    }
                    else
                    {
                        depth++;
                    }
                }
            }

            // содержимое попадает в обработку ровно в том виде, как оно было в шаблоне —
            // никакого HtmlDecode/HtmlEncode.
            sb.Append(html, last, open.Index - last);

            // Without a matching close tag the inner text is treated as empty, so an unclosed,
            // unnamed tag is judged empty.
            string rawInner = !selfClose && closeStart >= 0
                ? html.Substring(contentStart, closeStart - contentStart)
                : string.Empty;

            // Empty inner text counts as empty without rendering. Otherwise the inner text is
            // rendered only to read its Empty flag, and the rendered string is thrown away; the
            // final pass in PrepareTextAsync renders it again.
            bool isEmpty = true;
            if (!string.IsNullOrEmpty(rawInner))
            {
                var probe = await ProcessTextPartAsync(context, data, outType, ct, rawInner)
                    .ConfigureAwait(false);
                isEmpty = probe.Empty;
            }

            // A bare attribute, or one with an empty or blank value, is treated as unnamed.
            bool named = !string.IsNullOrWhiteSpace(name);

            if (named)
            {
                // A named block is always kept. A body-less marker carrying the flag is written in
                // front of the original tag, with its attribute left in place. Example: <p
                // removeempty="promo">{Code}</p> with an empty Code becomes
                // [RemoveEmpty_promo_1][/RemoveEmpty_promo] followed by the unchanged tag.
                sb.Append($"[RemoveEmpty_{name}_{(isEmpty ? "1" : "0")}][/RemoveEmpty_{name}]");
                sb.Append(open.Value); // оригинальный open-тег вместе с атрибутом removeempty
                if (!selfClose && closeEnd >= 0)
                {
                    // The inner text is processed recursively, so nested attributed tags are
                    // handled too. The outer loop later skips those same tags because their
                    // positions fall before last.
                    sb.Append(await ProcessHtmlRemoveEmptyAreasAsync(context, data, outType, rawInner, ct)
                        .ConfigureAwait(false));
                    sb.Append(html, closeStart, closeEnd - closeStart);
                }

                // для selfClose или если парного закрывающего тега нет —
                // курсор на позиции содержимого, тот же мотив что и в ветке !named
                last = closeEnd >= 0 ? closeEnd : contentStart;
            }
            else if (isEmpty)
            {
                // блок выпиливается вместе с тегом: курсор сразу за закрывающим
                // тегом, и повторный проход через ProcessTextPartAsync не нужен
                last = closeEnd >= 0 ? closeEnd : contentStart;
            }
            else
            {
                // Kept unnamed block: the attribute is removed from the opening tag, and the inner
                // text and close tag stay in place.
                sb.Append(RemoveEmptyHtmlAttrRegex().Replace(open.Value, string.Empty));
                if (!selfClose && closeEnd >= 0)
                {
                    sb.Append(await ProcessHtmlRemoveEmptyAreasAsync(context, data, outType, rawInner, ct)
                        .ConfigureAwait(false));
                    sb.Append(html, closeStart, closeEnd - closeStart);
                }

                // The cursor moves past the block, so its tags are not handled again by the outer
                // loop.
                last = closeEnd >= 0 ? closeEnd : contentStart;
            }
        }

        // Copies whatever follows the last processed block.
        sb.Append(html, last, html.Length - last);
        return sb.ToString();
    }

    /// <summary>
    /// Обработка одного куска текста: арифметические маркеры
    /// <c>[+]</c>/<c>[-]</c>/<c>[*]</c>/<c>[/]</c> и переменные
    /// <c>{var}</c>/<c>[var]</c>.
    /// Используется <see cref="PrepareTextAsync(DataContext, object[], OutputTypeEnum, CancellationToken)"/>
    /// и <see cref="ProcessHtmlRemoveEmptyAreasAsync"/>.
    /// </summary>
    private async Task<ProcessTextResult> ProcessTextPartAsync(DataContext context, object[] data,
        OutputTypeEnum outType,
        CancellationToken ct,
        string templateText)
    {
        // Starts marked empty; the flag turns false as soon as any folded result is non-empty and
        // never turns back.
        var ret = new ProcessTextResult(templateText, true);

        string result = templateText;
        // Matches are found once on the original text, while replacements go into
        // ret.ResultString. That is why each fill method receives both: the original for positions
        // and close tags, and the current result to rewrite.
        var matches = VarsRegex.Matches(templateText);
        // The running value and operator of an expression never carry over from an earlier text
        // part, nor from a render of this same template running at the same time.
        RenderState.Value = new RunningExpression();

        // The fill methods change fields of the RunningExpression assigned just above, and do not
        // replace it, so a running value set while handling one match is still there when the next
        // match is handled.
        VarType vartype;

        for (var i = 0; i < matches.Count; i++)
        {
            var match = matches[i];
            if (!match.Success)
                continue;

            var name = match.Groups["name"].Value;
            // [RemoveEmpty] markers match VarsRegex as a template variable named RemoveEmpty and
            // are skipped here. The comparison is case-sensitive.
            if (name == "RemoveEmpty")
                continue;

            var math = match.Groups["math"].Value;
            // An arithmetic marker sets the operator for the variable that follows and is removed
            // from the text. Replace removes every copy of that marker at once, and the non-empty
            // result it appends marks the part as non-empty. Trace of "{A}[+]{B}" with A = 2 and B
            // = 3: {A} is followed by a marker, so 2 is stored and {A} removed; [+] sets Add; {B}
            // is the last operand, so 2 + 3 = 5 replaces {B} and the text becomes "5".
            if (!string.IsNullOrWhiteSpace(math))
            {
                switch (math)
                {
                    case "[+]":
                        _mathType = MathType.Add;
                        break;
                    case "[-]":
                        _mathType = MathType.Sub;
                        break;
                    case "[*]":
                        _mathType = MathType.Mult;
                        break;
                    case "[/]":
                        _mathType = MathType.Div;
                        break;
                }

                if (ret.ResultString != null)
                    ret.Append(new ProcessTextResult(ret.ResultString.Replace(match.Value, "")));

                continue;
            }

            // A brace makes a custom variable; a square bracket makes a template variable.
            var isCustomVariable = match.Groups["vartype"].Value == "{";

            vartype = isCustomVariable ? VarType.Custom : VarType.Template;

            var parameters = match.Groups["params"].Value;
            var modifiers = match.Groups["mods"].Value;
            // When several suffixes are present, the group keeps only the last capture, so
            // "{X_C_U}" yields mods "U".
            VariableModEnum mods = VariableModEnumHelper.Parse(modifiers);

            // An exception from one variable is logged and swallowed. ret is not updated in that
            // case, so that marker stays in the text and the loop moves on.
            try
            {
                switch (vartype)
                {
                    case VarType.Template:
                    {
                        ret.Append(await FillTemplateVariableAsync(context, match, matches, i, mods, name,
                                parameters, templateText,
                                data, outType, ret.ResultString ?? result, ct)
                            .ConfigureAwait(false));
                        break;
                    }
                    case VarType.Custom:
                    {
                        ret.Append(await FillCustomVariableAsync(context, match, matches, i, mods, name, parameters,
                                templateText,
                                data, outType, ret.ResultString ?? result, ct)
                            .ConfigureAwait(false));
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                Log.ForContext<TemplateTextBase>().Error(e, "PrepareText exception");
            }
            finally
            {
                // Runs after every variable, so an operator applies only to the variable right
                // after its marker.
                _mathType = null;
            }
        }

        return ret;
    }

    private enum VarType
    {
        Template = 0,
        Custom = 1
    }

    /// <summary>
    /// _prevVal holds the running value of an arithmetic expression. Once an expression starts it
    /// is a MoneyValue or a double, and it is null between expressions. It and _mathType live in
    /// the running expression of the current text part's async flow, so concurrent renders of one
    /// shared template keep their own.
    /// </summary>
    private Object _prevVal { get => RenderState.Value.PrevVal; set => RenderState.Value.PrevVal = value; }

    /// <summary>
    /// Holds one chain's running value and operator. It is mutated in place, so changes made inside
    /// the awaited fill methods are visible back in the loop of ProcessTextPartAsync.
    /// </summary>
    private sealed class RunningExpression
    {
        public Object PrevVal;
        public MathType? MathType;
    }

    /// <summary>
    /// Static, but each async flow sees its own value. A value assigned inside ProcessTextPartAsync
    /// flows into the methods it awaits and does not leak back to its caller. _prevVal and
    /// _mathType read Value directly, so they are only used while a text part is being processed.
    /// </summary>
    private static readonly AsyncLocal<RunningExpression> RenderState = new();

    /// <summary>
    /// The operator set by the latest arithmetic marker; when no operator is set, the chain code
    /// adds.
    /// </summary>
    private enum MathType
    {
        Add = 0,
        Sub = 1,
        Mult = 2,
        Div = 3
    }

    /// <summary>
    /// Cleared after each variable in ProcessTextPartAsync, so it is non-null only for the variable
    /// straight after a marker.
    /// </summary>
    private MathType? _mathType { get => RenderState.Value.MathType; set => RenderState.Value.MathType = value; }

    #region Remove redactor wrapper without some variables

    /// <summary>
    /// Built lazily under its own lock. It matches &lt;span
    /// contenteditable="false"&gt;text&lt;/span&gt;, where the quotes may be preceded by a
    /// backslash, and captures inner text made only of word characters, spaces, brackets, braces,
    /// parentheses, hyphens, commas and semicolons.
    /// </summary>
    private static Regex SpanRegex
    {
        get
        {
            if (_spanRegex == null)
            {
                lock (_spanRegexLock)
                {
                    if (_spanRegex == null)
                    {
                        _spanRegex = new Regex(
                            @"\<span contenteditable=\\?\""false\\?\"">(?<spannedtext>[\w\s\[\]\d_\(\)\{\}\-,;]+)<\/span>",
                            RegexOptions.Compiled);
                    }
                }
            }
            return _spanRegex;
        }
    }

    /// <summary>
    /// Backing field for SpanRegex, created on first use.
    /// </summary>
    private static Regex _spanRegex = null;

    /// <summary>
    /// Guards the creation of SpanRegex only.
    /// </summary>
    private static object _spanRegexLock = new object();

    /// <summary>
    /// Pairs a rendered string with a flag telling whether everything that was rendered into it
    /// came out empty.
    /// </summary>
    public class ProcessTextResult
    {
        /// <summary>
        /// Only the constructor and Append set it, and Append can only change it from true to
        /// false.
        /// </summary>
        public bool Empty { get; private set; }
        public string ResultString { get; set; }

        /// <summary>
        /// Always takes the other result's string, because each fill method returns the whole
        /// rewritten text rather than a piece of it. Empty only moves from true to false. Example:
        /// a part starting empty, then a variable rendering "Ann", then one rendering "", ends with
        /// Empty = false.
        /// </summary>
        public void Append(ProcessTextResult prevVal)
        {
            ResultString = prevVal.ResultString;
            if (!prevVal.Empty)
                Empty = prevVal.Empty;
        }

        /// <summary>
        /// When empty is omitted, the result counts as non-empty.
        /// </summary>
        public ProcessTextResult(string result, bool empty = false)
        {
            Empty = empty;
            ResultString = result;
        }
    }

    /// <summary>
    /// Handles one {name} marker in one of four ways. An operand followed by an arithmetic marker
    /// is folded into the running value and removed. A paired variable renders the text up to its
    /// closing marker. The last operand of a chain prints the total. Any other variable prints its
    /// human-readable value.
    /// </summary>
    private async Task<ProcessTextResult> FillCustomVariableAsync(DataContext context, Match match,
        MatchCollection matches, int currPosition, VariableModEnum mods, string name,
        string parameters,
        string templateText,
        object[] data,
        OutputTypeEnum outType,
        string result,
        CancellationToken ct)
    {
        // Stays true unless a value renders non-blank or a numeric or money operand joins a chain.
        var isAllowMakeEmpty = true;

        // Looked up by the full marker text; GetCustomVariable reduces it to the bare name.
        IVariable customVariable = GetCustomVariable(context, match.Value);
        if (customVariable == null)
        {
            // An unknown variable leaves the text and the marker unchanged and reports empty; the
            // running value is not cleared on this path.
            Log.ForContext<TemplateTextBase>().Warning("Custom variable not found: {Value}", match.Value);
            return new ProcessTextResult(result, true);
        }

        if (customVariable.Source == null)
        {
            Log.ForContext<TemplateTextBase>().Warning("Custom variable value not found: {Value}", match.Value);
            return new ProcessTextResult(result, true);
        }

        // Modifiers are always overwritten on the source; parameters are set only when the marker
        // has them.
        customVariable.Source.Modifiers = mods;
        if (!string.IsNullOrWhiteSpace(parameters))
            customVariable.Source.Parameters = parameters;

        //  за переменной следует арифметический оператор: накапливаем значение выражения
        if (matches.Count > currPosition + 1 && !string.IsNullOrWhiteSpace(matches[currPosition + 1].Groups["math"].Value) &&
            !customVariable.Source.HasCloseTag)
        {
            // This operand is followed by an arithmetic marker. Its raw value is folded into the
            // running value and the marker is replaced with nothing, so only the last operand
            // shows the total. Values of other types leave the running value untouched and the
            // part still counts as empty.
            var value = await customVariable.Source.GetValueForTemplateAsync(context, data, ct).ConfigureAwait(false);
            switch (value)
            {
                // The first money operand starts the chain. Each further money operand is
                // subtracted when the operator is Sub and added for any other operator. A money
                // value arriving while the running value is a number changes nothing.
                case MoneyValue moneyValue:
                {
                    isAllowMakeEmpty = false;
                    if (_prevVal == null)
                        _prevVal = moneyValue;
                    else if (_prevVal is MoneyValue oldMoneyValue)
                    {
                        switch (_mathType)
                        {
                            case MathType.Sub:
                                _prevVal = oldMoneyValue - moneyValue;
                                break;
                            default:
                                _prevVal = oldMoneyValue + moneyValue;
                                break;
                        }
                    }

                    break;
                }
                case string _:
                case int _:
                case long _:
                case double _:
                {
                    isAllowMakeEmpty = false;

                    //  Приводим тип до числового
                    double prevVal = 0;
                    var numberConverted = false;
                    // Both '.' and ',' are turned into the culture's currency decimal separator,
                    // so "35.89" and "35,89" parse alike. A blank string counts as 0. A string
                    // that still fails to parse, such as one with both a thousands separator and a
                    // decimal separator, leaves the running value unchanged.
                    if (value is string valueStr)
                    {
                        //  избегаем ошибки транслирования '35,89'
                        if (string.IsNullOrWhiteSpace((valueStr)))
                        {
                            prevVal = 0;
                            numberConverted = true;
                        }
                        else
                        {
                            numberConverted = double.TryParse(
                                valueStr
                                    .Replace(".",
                                        GlobalSettings.BackofficeCulture.NumberFormat.CurrencyDecimalSeparator)
                                    .Replace(",",
                                        GlobalSettings.BackofficeCulture.NumberFormat.CurrencyDecimalSeparator),
                                NumberStyles.Any, GlobalSettings.BackofficeCulture, out prevVal);
                        }
                    }
                    else
                    {
                        prevVal = Convert.ToDouble(value);
                        numberConverted = true;
                    }

                    // The first numeric operand is rounded to two decimals, so 10.456 starts the
                    // chain as 10.46.
                    if (numberConverted && _prevVal == null)
                    {
                        _prevVal = Math.Round(prevVal, 2);
                    }
                    else if (numberConverted && _prevVal is double prevValueObj)
                    {
                        // Each operand is rounded to two decimals before it is used; a quotient is
                        // rounded as well, so 10 / 3 leaves 3.33. Sums and products are not
                        // rounded again. With a double running value, dividing by 0 gives an
                        // infinite or NaN result.
                        switch (_mathType)
                        {
                            case MathType.Sub:
                                _prevVal = prevValueObj - Math.Round(prevVal, 2);
                                break;
                            case MathType.Mult:
                                _prevVal = prevValueObj * Math.Round(prevVal, 2);
                                break;
                            case MathType.Div:
                                _prevVal = Math.Round(prevValueObj / Math.Round(prevVal, 2), 2);
                                break;
                            default:
                                _prevVal = prevValueObj + Math.Round(prevVal, 2);
                                break;
                        }
                    }
                    else if (numberConverted && _prevVal is MoneyValue prevMoneyObj)
                    {
                        switch (_mathType)
                        {
                            case MathType.Mult:
                                _prevVal = prevMoneyObj * Convert.ToDecimal(prevVal);
                                break;
                            case MathType.Div:
                                _prevVal = prevMoneyObj / Convert.ToDecimal(prevVal);
                                break;
                            case MathType.Sub:
                                _prevVal = prevMoneyObj - new MoneyValue(Convert.ToDecimal(Math.Round(prevVal, 2)),
                                    prevMoneyObj.Currency);
                                break;
                            default:
                                _prevVal = prevMoneyObj + new MoneyValue(Convert.ToDecimal(Math.Round(prevVal, 2)),
                                    prevMoneyObj.Currency);
                                break;
                        }
                    }

                    break;
                }
            }

            // Only the first copy of the marker is removed, so a repeated marker later in the text
            // is still handled by its own match.
            result = ReplaceFirst(result, match.Value, "");

            // This early return skips the reset at the end of the method, so the running value
            // carries over to the next operand.
            return new ProcessTextResult(result, isAllowMakeEmpty);
        }

        //  иначе обрабатываем значение конкретной переменной
        if (customVariable.Source.HasCloseTag)
        {
            // A paired variable searches for a closing marker starting just after its opening
            // marker. Only the very next closing marker is considered, and its name must match
            // exactly, including case. Otherwise nothing is replaced and the opening marker stays.
            var startIndex = match.Index + match.Length;

            var closeTagMatch = VarsEndRegex.Match(templateText, startIndex);

            if (closeTagMatch.Success && closeTagMatch.Groups["name"].Value == name)
            {
                // The span covers the opening marker, the inner text and the closing marker. For
                // "{Link}text{/Link}" at index 0: startIndex is 6, the close is at 10 with length
                // 7, and 10 - 6 + 7 + 6 = 17 characters, the whole string.
                var executingText =
                    templateText.Substring(match.Index, closeTagMatch.Index - startIndex + closeTagMatch.Length + match.Length);
                var innerText = templateText.Substring(startIndex, closeTagMatch.Index - startIndex);
                var funcValue = await customVariable.Source.ToHumanStringForTemplateAsync(context, data, ct, outType, innerText)
                    .ConfigureAwait(false);

                if (!string.IsNullOrWhiteSpace(funcValue))
                {
                    isAllowMakeEmpty = false;
                }

                // Replace swaps every identical copy of the span, not just this one. A null value
                // removes the span.
                result = result.Replace(executingText, funcValue);
            }
        }
        else if (_prevVal != null)
        {
            //  последний операнд выражения: выводим итоговое значение
            var value = await customVariable.Source.GetValueForTemplateAsync(context, data, ct).ConfigureAwait(false);
            // The last operand of a chain: no arithmetic marker follows it, but a value is already
            // running. It is combined using the pending operator, and the total replaces this
            // marker.
            switch (value)
            {
                case MoneyValue moneyValue:
                {
                    if (_prevVal == null)
                    {
                        _prevVal = moneyValue;
                    }
                    else if (_prevVal is MoneyValue oldMoneyValue)
                    {
                        switch (_mathType)
                        {
                            case MathType.Sub:
                                _prevVal = oldMoneyValue - moneyValue;
                                break;
                            default:
                                _prevVal = oldMoneyValue + moneyValue;
                                break;
                        }
                    }

                    result = ReplaceFirst(result, match.Value, (_prevVal as MoneyValue)?.ToMoneyString());
                    break;
                }
                case string _:
                case int _:
                case long _:
                case double _:
                {
                    //  Приводим тип до числового
                    double prevVal = 0;
                    var numberConverted = false;
                    if (value is string valueStr)
                    {
                        //  избегаем ошибки транслирования '35,89'
                        if (string.IsNullOrWhiteSpace((valueStr)))
                        {
                            prevVal = 0;
                            numberConverted = true;
                        }
                        else
                        {
                            numberConverted = double.TryParse(
                                valueStr
                                    .Replace(".",
                                        GlobalSettings.BackofficeCulture.NumberFormat.CurrencyDecimalSeparator)
                                    .Replace(",",
                                        GlobalSettings.BackofficeCulture.NumberFormat.CurrencyDecimalSeparator),
                                NumberStyles.Any, GlobalSettings.BackofficeCulture, out prevVal);
                        }
                    }
                    else
                    {
                        prevVal = Convert.ToDouble(value);
                        numberConverted = true;
                    }

                    // The operand is rounded to two decimals; in this branch the result is not
                    // rounded again, so dividing 10 by 3 prints the full quotient. A string that
                    // fails to parse leaves the marker in the text.
                    prevVal = Math.Round(prevVal, 2);

                    if (numberConverted && _prevVal == null)
                    {
                        _prevVal = prevVal;
                        result = ReplaceFirst(result, match.Value,
                            (_prevVal as double?)?.ToString(GlobalSettings.BackofficeCulture));
                    }
                    else if (numberConverted && _prevVal is double prevValueObj)
                    {
                        switch (_mathType)
                        {
                            case MathType.Sub:
                                _prevVal = prevValueObj - prevVal;
                                break;
                            case MathType.Mult:
                                _prevVal = prevValueObj * prevVal;
                                break;
                            case MathType.Div:
                                _prevVal = prevValueObj / prevVal;
                                break;
                            default:
                                _prevVal = prevValueObj + prevVal;
                                break;
                        }

                        result = ReplaceFirst(result, match.Value,
                            (_prevVal as double?)?.ToString(GlobalSettings.BackofficeCulture));
                    }
                    else if (numberConverted && _prevVal is MoneyValue prevMoneyObj2)
                    {
                        switch (_mathType)
                        {
                            case MathType.Sub:
                                _prevVal = prevMoneyObj2 - new MoneyValue(Convert.ToDecimal(prevVal),
                                    prevMoneyObj2.Currency);
                                break;
                            case MathType.Mult:
                                _prevVal = prevMoneyObj2 * Convert.ToDecimal(prevVal);
                                break;
                            case MathType.Div:
                                _prevVal = prevMoneyObj2 / Convert.ToDecimal(prevVal);
                                break;
                            default:
                                _prevVal = prevMoneyObj2 + new MoneyValue(Convert.ToDecimal(prevVal),
                                    prevMoneyObj2.Currency);
                                break;
                        }

                        result = ReplaceFirst(result, match.Value, (_prevVal as MoneyValue)?.ToMoneyString());
                    }

                    break;
                }
                // A null operand ignores the operator and prints the running total as it stands;
                // for example, "{A}[+]{Missing}" prints A's value. Operand types not listed in
                // this switch leave the marker in place.
                case null:
                {
                    switch (_prevVal)
                    {
                        case int intValue:
                            result = ReplaceFirst(result, match.Value,
                                intValue.ToString(GlobalSettings.BackofficeCulture));
                            break;
                        case string strValue:
                            result = ReplaceFirst(result, match.Value, strValue);
                            break;
                        case long longValue:
                            result = ReplaceFirst(result, match.Value,
                                longValue.ToString(GlobalSettings.BackofficeCulture));
                            break;
                        case double doubleValue:
                            result = ReplaceFirst(result, match.Value,
                                doubleValue.ToString(GlobalSettings.BackofficeCulture));
                            break;
                        case MoneyValue prevMoneyValue:
                            result = ReplaceFirst(result, match.Value, prevMoneyValue.ToMoneyString());
                            break;
                        default:
                            result = ReplaceFirst(result, match.Value, _prevVal?.ToString());
                            break;
                    }

                    break;
                }
            }
        }

        // Plain variable with no chain running: it renders its human-readable form for the output
        // type, and a non-blank result marks the part non-empty.
        if (_prevVal == null && !customVariable.Source.HasCloseTag)
        {
            var funcValue = await customVariable.Source.ToHumanStringForTemplateAsync(context, data, ct, outType)
                .ConfigureAwait(false);
            if (!string.IsNullOrWhiteSpace(funcValue))
                isAllowMakeEmpty = false;
            result = ReplaceFirst(result, match.Value, funcValue);
        }

        // The chain ends here. The early returns above skip this reset, and that is what lets an
        // operand followed by an arithmetic marker hand its value to the next one.
        _prevVal = null;

        return new ProcessTextResult(result, isAllowMakeEmpty);
    }

    /// <summary>
    /// Handles one [name] marker with the same four cases as FillCustomVariableAsync. The variable
    /// comes from the per-instance cache, and the branch taken depends on its type: a chain operand
    /// is cast to SpotVariable, a paired marker must be a LinkVariable, and any other must be a
    /// SpotVariable. A failed cast or an ApplicationException is logged by ProcessTextPartAsync,
    /// and the marker is left in place.
    /// </summary>
    private async Task<ProcessTextResult> FillTemplateVariableAsync(DataContext context, Match match,
        MatchCollection matches, int currPosition, VariableModEnum mods, string name,
        string parameters,
        string templateText,
        object[] data,
        OutputTypeEnum outType,
        string result,
        CancellationToken ct)
    {
        var isAllowMakeEmpty = true;

        // Cached instances are keyed by the full marker text, so the modifiers and parameters
        // written on the next lines are always the ones that same marker carries.
        Variable variable = GetVariable(match.Value);
        if (variable == null)
        {
            Log.ForContext<TemplateTextBase>().Warning("Template variable not found: {Value}", match.Value);
            // An unknown name leaves the text unchanged and reports empty; the running value is
            // not cleared on this path.
            return new ProcessTextResult(result, isAllowMakeEmpty);
        }

        variable.Modifiers = mods;
        if (!string.IsNullOrWhiteSpace(parameters))
            variable.SetParametersRawStr(parameters);

        //  за переменной следует арифметический оператор: накапливаем значение выражения
        if (matches.Count > currPosition + 1 && !string.IsNullOrWhiteSpace(matches[currPosition + 1].Groups["math"].Value) &&
            !variable.HasCloseTag)
        {
            // Chain operands must be SpotVariable; any other type throws an InvalidCastException
            // here.
            var mathVariable = (SpotVariable)variable;
            // The raw value feeds the same money and number folding as in FillCustomVariableAsync.
            var value = await mathVariable.GetValueAsObjectAsync(context, data, ct).ConfigureAwait(false);
            switch (value)
            {
                case MoneyValue moneyValue:
                {
                    isAllowMakeEmpty = false;
                    if (_prevVal == null)
                        _prevVal = moneyValue;
                    else if (_prevVal is MoneyValue oldMoneyValue)
                    {
                        switch (_mathType)
                        {
                            case MathType.Sub:
                                _prevVal = oldMoneyValue - moneyValue;
                                break;
                            default:
                                _prevVal = oldMoneyValue + moneyValue;
                                break;
                        }
                    }

                    break;
                }
                case string _:
                case int _:
                case long _:
                case double _:
                {
                    isAllowMakeEmpty = false;

                    //  Приводим тип до числового
                    double prevVal = 0;
                    var numberConverted = false;
                    if (value is string valueStr)
                    {
                        //  избегаем ошибки транслирования '35,89'
                        if (string.IsNullOrWhiteSpace((valueStr)))
                        {
                            prevVal = 0;
                            numberConverted = true;
                        }
                        else
                        {
                            numberConverted = double.TryParse(
                                valueStr
                                    .Replace(".",
                                        GlobalSettings.BackofficeCulture.NumberFormat.CurrencyDecimalSeparator)
                                    .Replace(",",
                                        GlobalSettings.BackofficeCulture.NumberFormat.CurrencyDecimalSeparator),
                                NumberStyles.Any, GlobalSettings.BackofficeCulture, out prevVal);
                        }
                    }
                    else
                    {
                        prevVal = Convert.ToDouble(value);
                        numberConverted = true;
                    }

                    if (numberConverted && _prevVal == null)
                    {
                        _prevVal = Math.Round(prevVal, 2);
                    }
                    else if (numberConverted && _prevVal is double prevValueObj)
                    {
                        switch (_mathType)
                        {
                            case MathType.Sub:
                                _prevVal = prevValueObj - Math.Round(prevVal, 2);
                                break;
                            case MathType.Mult:
                                _prevVal = prevValueObj * Math.Round(prevVal, 2);
                                break;
                            case MathType.Div:
                                _prevVal = Math.Round(prevValueObj / Math.Round(prevVal, 2), 2);
                                break;
                            default:
                                _prevVal = prevValueObj + Math.Round(prevVal, 2);
                                break;
                        }
                    }
                    else if (numberConverted && _prevVal is MoneyValue prevMoneyObj)
                    {
                        switch (_mathType)
                        {
                            case MathType.Mult:
                                _prevVal = prevMoneyObj * Convert.ToDecimal(prevVal);
                                break;
                            case MathType.Div:
                                _prevVal = prevMoneyObj / Convert.ToDecimal(prevVal);
                                break;
                            case MathType.Sub:
                                _prevVal = prevMoneyObj - new MoneyValue(Convert.ToDecimal(Math.Round(prevVal, 2)),
                                    prevMoneyObj.Currency);
                                break;
                            default:
                                _prevVal = prevMoneyObj + new MoneyValue(Convert.ToDecimal(Math.Round(prevVal, 2)),
                                    prevMoneyObj.Currency);
                                break;
                        }
                    }

                    break;
                }
            }

            // Only this operand's marker is removed, and the method returns before the reset, so
            // the running value carries over to the next operand.
            result = ReplaceFirst(result, match.Value, "");

            return new ProcessTextResult(result, isAllowMakeEmpty);
        }

        //  иначе обрабатываем значение конкретной переменной
        if (variable.HasCloseTag)
        {
            // Only a LinkVariable may take a closing marker; any other type fails the whole marker
            // with an ApplicationException.
            if (variable is not LinkVariable linkVariable)
                throw new ApplicationException(string.Format("Variable {0} has close tag but is not LinkVariable", variable.Name));

            var startIndex = match.Index + match.Length;

            var closeTagMatch = VarsEndRegex.Match(templateText, startIndex);

            // The very next closing marker must carry exactly the same name; otherwise the opening
            // marker is left in the text.
            if (closeTagMatch.Success && closeTagMatch.Groups["name"].Value == name)
            {
                var executingText =
                    templateText.Substring(match.Index,
                        closeTagMatch.Index - startIndex + closeTagMatch.Length + match.Length);
                var innerText = templateText.Substring(startIndex, closeTagMatch.Index - startIndex);

                // The inner text between the two markers is passed to the link, together with a
                // flag telling whether the output is HTML.
                string funcValue = await linkVariable.GetValueAsync(context, data, innerText, outType == OutputTypeEnum.Html, false, ct).ConfigureAwait(false);

                if (!string.IsNullOrWhiteSpace(funcValue))
                {
                    isAllowMakeEmpty = false;
                }

                // Replaces every identical copy of the full span, from the opening marker to the
                // closing marker.
                result = result.Replace(executingText, funcValue);
            }
        }
        else
        {
            // Without a closing marker, only a SpotVariable is accepted.
            if (variable is not SpotVariable spotVariable)
                throw new ApplicationException(string.Format("Variable {0} has not close tag but is not SpotVariable", variable.Name));

            // The last operand of a running chain: its value is combined using the pending
            // operator and the total replaces the marker.
            if (_prevVal != null)
            {
                //  последний операнд выражения: выводим итоговое значение
                var value = await spotVariable.GetValueAsObjectAsync(context, data, ct).ConfigureAwait(false);
                switch (value)
                {
                    case MoneyValue moneyValue:
                    {
                        if (_prevVal == null)
                            _prevVal = moneyValue;
                        else if (_prevVal is MoneyValue oldMoneyValue)
                        {
                            switch (_mathType)
                            {
                                case MathType.Sub:
                                    _prevVal = oldMoneyValue - moneyValue;
                                    break;
                                default:
                                    _prevVal = oldMoneyValue + moneyValue;
                                    break;
                            }
                        }

                        // A money total always marks the part non-empty.
                        isAllowMakeEmpty = false;
                        result = ReplaceFirst(result, match.Value, (_prevVal as MoneyValue)?.ToMoneyString());
                        break;
                    }
                    case string _:
                    case int _:
                    case long _:
                    case double _:
                    {
                        //  Приводим тип до числового
                        double prevVal = 0;
                        var numberConverted = false;
                        if (value is string valueStr)
                        {
                            //  избегаем ошибки транслирования '35,89'
                            if (string.IsNullOrWhiteSpace((valueStr)))
                            {
                                prevVal = 0;
                                numberConverted = true;
                            }
                            else
                            {
                                numberConverted = double.TryParse(
                                    valueStr
                                        .Replace(".",
                                            GlobalSettings.BackofficeCulture.NumberFormat.CurrencyDecimalSeparator)
                                        .Replace(",",
                                            GlobalSettings.BackofficeCulture.NumberFormat.CurrencyDecimalSeparator),
                                    NumberStyles.Any, GlobalSettings.BackofficeCulture, out prevVal);
                            }
                        }
                        else
                        {
                            prevVal = Convert.ToDouble(value);
                            numberConverted = true;
                        }

                        // The operand is rounded to two decimals, and a quotient here is not
                        // rounded again.
                        prevVal = Math.Round(prevVal, 2);

                        if (numberConverted && _prevVal == null)
                        {
                            _prevVal = prevVal;
                            result = ReplaceFirst(result, match.Value,
                                (_prevVal as double?)?.ToString(GlobalSettings.BackofficeCulture));
                        }
                        else if (numberConverted && _prevVal is double prevValueObj)
                        {
                            switch (_mathType)
                            {
                                case MathType.Sub:
                                    _prevVal = prevValueObj - prevVal;
                                    break;
                                case MathType.Mult:
                                    _prevVal = prevValueObj * prevVal;
                                    break;
                                case MathType.Div:
                                    _prevVal = prevValueObj / prevVal;
                                    break;
                                default:
                                    _prevVal = prevValueObj + prevVal;
                                    break;
                            }

                            result = ReplaceFirst(result, match.Value,
                                (_prevVal as double?)?.ToString(GlobalSettings.BackofficeCulture));
                        }
                        else if (numberConverted && _prevVal is MoneyValue prevMoneyObj)
                        {
                            switch (_mathType)
                            {
                                case MathType.Sub:
                                    _prevVal = prevMoneyObj - new MoneyValue(Convert.ToDecimal(prevVal),
                                        prevMoneyObj.Currency);
                                    break;
                                case MathType.Mult:
                                    _prevVal = prevMoneyObj * Convert.ToDecimal(prevVal);
                                    break;
                                case MathType.Div:
                                    _prevVal = prevMoneyObj / Convert.ToDecimal(prevVal);
                                    break;
                                default:
                                    _prevVal = prevMoneyObj + new MoneyValue(Convert.ToDecimal(prevVal),
                                        prevMoneyObj.Currency);
                                    break;
                            }

                            result = ReplaceFirst(result, match.Value, (_prevVal as MoneyValue)?.ToMoneyString());
                        }

                        break;
                    }
                    // A null operand prints the running total unchanged, formatted according to
                    // its type.
                    case null:
                    {
                        switch (_prevVal)
                        {
                            case int intValue:
                                result = ReplaceFirst(result, match.Value,
                                    intValue.ToString(GlobalSettings.BackofficeCulture));
                                break;
                            case string strValue:
                                result = ReplaceFirst(result, match.Value, strValue);
                                break;
                            case long longValue:
                                result = ReplaceFirst(result, match.Value,
                                    longValue.ToString(GlobalSettings.BackofficeCulture));
                                break;
                            case double doubleValue:
                                result = ReplaceFirst(result, match.Value,
                                    doubleValue.ToString(GlobalSettings.BackofficeCulture));
                                break;
                            case MoneyValue prevMoneyValue:
                                result = ReplaceFirst(result, match.Value, prevMoneyValue.ToMoneyString());
                                break;
                            default:
                                result = ReplaceFirst(result, match.Value, _prevVal?.ToString());
                                break;
                        }

                        break;
                    }
                }
            }

            // A plain spot variable renders with its modifiers and output type, and only the first
            // copy of its marker is replaced.
            if (_prevVal == null)
            {
                var value = await spotVariable.GetValueAsync(context, data, mods, outType, ct).ConfigureAwait(false);
                if (!string.IsNullOrWhiteSpace(value))
                    isAllowMakeEmpty = false;
                result = ReplaceFirst(result, match.Value, value);
            }
        }

        // The chain ends, so the next variable starts with no running value.
        _prevVal = null;

        return new ProcessTextResult(result, isAllowMakeEmpty);
    }

    /// <summary>
    /// Unwraps one matching span at a time and rescans from the start after each change, so nested
    /// wrappers come off one level per pass; each pass shortens the text, so the loop ends.
    /// Example: &lt;span contenteditable="false"&gt;[Name]&lt;/span&gt; becomes [Name]. Inner text
    /// containing any other character, such as '.', is left wrapped.
    /// </summary>
    public static string SpanClear(string inStr)
    {
        string ret = inStr;

        Match match = SpanRegex.Match(ret);

        while (match.Success)
        {
            ret = ret.Substring(0, match.Index) + match.Groups["spannedtext"].Value +
                  ret.Substring(match.Index + match.Length);
            match = SpanRegex.Match(ret);
        }

        return ret;
    }

    #endregion

    /// <summary>
    ///     Enumerates all valiables in template
    /// </summary>
    /// <returns></returns>
    public IEnumerable<IVariable> GetAllVariables(DataContext context)
    {
        // Returns one entry per resolved marker occurrence, in template order and with duplicates
        // kept. It scans the raw TemplateString rather than the cleaned text, and markers that
        // resolve to no variable are skipped.
        var variables = new List<IVariable>();
        if (TemplateString != null)
        {
            var matches = VarsRegex.Matches(TemplateString);
            foreach (Match match in matches)
            {
                if (match.Groups["vartype"].Value == "{")
                {
                    IVariable customVariable = GetCustomVariable(context, match.Value);
                    if (customVariable != null)
                    {
                        variables.Add(customVariable);
                    }
                }
                else
                {
                    Variable variable = GetVariable(match.Value);
                    if (variable != null)
                    {
                        variables.Add(variable);
                    }
                }
            }
        }

        return variables;
    }

    /// <summary>
    ///     Заменяет в text первое вхождение searchStr на replacement.
    ///     searchStr интерпретируется как обычная строка, без regex-метасимволов.
    /// </summary>
    private string ReplaceFirst(string text, string searchStr, string replacement)
    {
        // Null or empty text, or an empty search string, returns the text as it is; a search
        // string that is not found also leaves the text unchanged.
        if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(searchStr))
            return text;

        // Ordinal search, so it matches case and exact characters only.
        var idx = text.IndexOf(searchStr, StringComparison.Ordinal);
        if (idx < 0)
            return text;

        // A null replacement concatenates as empty, so the marker is simply removed. Example:
        // ReplaceFirst("{A} {A}", "{A}", "1") gives "1 {A}".
        return text.Substring(0, idx) + replacement + text.Substring(idx + searchStr.Length);
    }

    /// <summary>
    /// Per-instance cache of template variables, keyed by the uppercased full marker text including
    /// any span wrapper, modifiers and parameters; "[Name]" and "[Name_C]" therefore get separate
    /// entries.
    /// </summary>
    private ConcurrentDictionary<string, Variable> _variables = new();

    private Variable GetVariable(string name)
    {
        // Uppercasing makes "[name]" and "[NAME]" share one cache entry.
        var nm = name.ToUpperInvariant();

        if (_variables.ContainsKey(nm))
            return _variables[nm];

        // Pulls the bare name out of the bracketed part of the marker; "[NAME_C]" gives "NAME".
        // This pattern allows no hyphen, unlike VarsRegex.
        var varName = Regex.Match(nm, @"\[(?<varName>[A-Za-z0-9]*)_?[CLUSTPDAO]*(\(.*\))?\]").Groups["varName"].Value;

        // A null result is not cached, so an unknown name goes through Variable.Create again on
        // every lookup.
        Variable res = Variable.Create(varName);
        if (res != null)
        {
            // If another thread added the key first, the call repeats and returns the instance
            // already stored, so one marker maps to one cached instance.
            if (!_variables.TryAdd(nm, res))
                res = GetVariable(name);
        }

        return res;
    }

    /// <summary>
    /// Not cached here: every call asks VariablesService with the current context. The name is
    /// taken from the uppercased marker, so the service always receives an uppercase name, and
    /// hyphens are allowed in it.
    /// </summary>
    private IVariable GetCustomVariable(DataContext context, string name)
    {
        var nm = name.ToUpperInvariant();

        var varName = Regex.Match(nm, @"\{(?<varName>[A-Za-z0-9\-]*)_?[CLUSTPDAO]*(\(.*\))?\}").Groups["varName"]
            .Value;
        IVariable res = VariablesService.GetCustomVariable(context, varName);

        return res;
    }

    #endregion
}
