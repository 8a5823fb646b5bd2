using System.Net;
using System.Text;

namespace BelbeRix.HtmlHistory
{
    public static class HistoryHtmlStringBuilderHelper
    {
        /// <summary>
        /// Writes the class attribute for indent and class flags, then a style attribute for
        /// Important or Lighter. For example, indent 2 with MonoType and Important gives
        /// class="hs-padding-left-2 hs-monotype" style="font-weight:bold;".
        /// </summary>
        private static void ApplyStyles(StringBuilder sb, int indent, HistoryHtmlStyleEnum style)
        {
            bool hasClasses = false;

            // 1. Если есть классы, открываем атрибут class="<classes>"
            // Проверяем: есть ли хоть один класс (padding или любой другой стиль-класс)
            bool hasStyleClasses = (style & ~HistoryHtmlStyleEnum.Important & ~HistoryHtmlStyleEnum.Lighter) != 0;

            if (indent > 0 || hasStyleClasses)
            {
                sb.Append(" class=\"");
                hasClasses = true;
            }

            bool classesStarted = false;

            // 2. Добавляем padding класс
            if (indent > 0)
            {
                sb.Append($"hs-padding-left-{indent}");
                classesStarted = true;
            }

            // 3. Добавляем классы стилей
            if (style.HasFlag(HistoryHtmlStyleEnum.MonoType))
            {
                if (classesStarted) sb.Append(' ');
                sb.Append("hs-monotype");
                classesStarted = true;
            }

            if (style.HasFlag(HistoryHtmlStyleEnum.Muted))
            {
                if (classesStarted) sb.Append(' ');
                sb.Append("hs-muted-text");
                classesStarted = true;
            }

            if (style.HasFlag(HistoryHtmlStyleEnum.MonoTypeError))
            {
                if (classesStarted) sb.Append(' ');
                sb.Append("hs-monotype-error");
                classesStarted = true;
            }

            if (style.HasFlag(HistoryHtmlStyleEnum.MonoTypeErrorSoap))
            {
                if (classesStarted) sb.Append(' ');
                sb.Append("hs-monotype-error-soap");
                classesStarted = true;
            }

            if (style.HasFlag(HistoryHtmlStyleEnum.Highlighted))
            {
                if (classesStarted) sb.Append(' ');
                sb.Append("hs-highlight");
                classesStarted = true;
            }

            if (style.HasFlag(HistoryHtmlStyleEnum.GdsText))
            {
                if (classesStarted) sb.Append(' ');
                sb.Append("hs-text-gds");
                classesStarted = true;
            }

            // 4. Закрываем class атрибут
            if (hasClasses)
                sb.Append('"');

            // 5. Inline styles для важности и lighter
            if (style.HasFlag(HistoryHtmlStyleEnum.Important) || style.HasFlag(HistoryHtmlStyleEnum.Lighter))
            {
                sb.Append(" style=\"");
                // If both flags are set, Important wins and Lighter is dropped.
                if (style.HasFlag(HistoryHtmlStyleEnum.Important))
                    sb.Append("font-weight:bold;");
                else if (style.HasFlag(HistoryHtmlStyleEnum.Lighter))
                    sb.Append("font-weight:lighter;");
                sb.Append('"');
            }
        }

        /// <summary>
        /// Записать начало строки, строка выравнивается в блочный контейнер (div)
        /// </summary>
        public static StringBuilder LineStart(this StringBuilder sb, int indent = 0, HistoryHtmlStyleEnum style = HistoryHtmlStyleEnum.None, string title = null)
        {
            sb.Append("<div");

            if (!string.IsNullOrWhiteSpace(title))
            {
                sb.Append(" title=\"").Append(WebUtility.HtmlEncode(title)).Append('"');
            }

            // With no indent and no style, a bare <div> is written.
            if (indent > 0 || style != HistoryHtmlStyleEnum.None)
                ApplyStyles(sb, indent, style);

            return sb.Append('>');
        }

        /// <summary>
        /// Записать конец строки
        /// </summary>
        public static StringBuilder LineEnd(this StringBuilder sb)
        {
            return sb.AppendLine("</div>");
        }

        /// <summary>
        /// Записать строку, строка выравнивается в блочный контейнер (div), добавляет квадратный текст &amp;nbsp; если строка пустая
        /// </summary>
        public static StringBuilder Line(this StringBuilder sb, string str, int indent = 0, HistoryHtmlStyleEnum style = HistoryHtmlStyleEnum.None) =>
             string.IsNullOrEmpty(str) ? sb.LineStart(indent, style).Append("&nbsp;").LineEnd() :
                                         sb.LineStart(indent, style).Append(WebUtility.HtmlEncode(str)).LineEnd();

        /// <summary>
        /// Записать пустую строку или линию с переносом
        /// </summary>
        /// <param name="asLine">Записать линию, &lt;hr&gt;, или пустую строку &lt;div&gt;&amp;nbsp;&lt;/div&gt;</param>
        public static StringBuilder Line(this StringBuilder sb, bool asLine = false) => asLine ? sb.AppendLine("<hr>") : sb.AppendLine("<div>&nbsp;</div>");

        /// <summary>
        /// Записывает начало текстового фрагмента, текстовый фрагмент идет в строку
        /// </summary>
        public static StringBuilder TextStart(this StringBuilder sb, HistoryHtmlStyleEnum style = HistoryHtmlStyleEnum.None, string title = null)
        {
            // The title is written only when a style is set; with None it is ignored.
            if (style == HistoryHtmlStyleEnum.None) // без класса
                return sb.Append("<span>");
            else
            {
                sb.Append("<span");

                if (!string.IsNullOrWhiteSpace(title))
                {
                    sb.Append(" title=\"").Append(WebUtility.HtmlEncode(title)).Append('"');
                }

                // с классами и возможностью других аттрибутов стилей
                ApplyStyles(sb, 0, style);
                return sb.Append('>');
            }
        }

        /// <summary>
        /// Записать конец текстового фрагмента
        /// </summary>
        public static StringBuilder TextEnd(this StringBuilder sb) => sb.Append("</span>");

        /// <summary>
        /// Writes a right arrow between two texts, e.g. departure and arrival airports
        /// </summary>
        public static StringBuilder ArrowRight(this StringBuilder sb) => sb.Append(" &rarr; ");

        /// <summary>
        /// Записать текстовый фрагмент
        /// </summary>
        public static StringBuilder Text(this StringBuilder sb, HistoryHtmlStyleEnum style, string str) =>
            sb.TextStart(style).Append(WebUtility.HtmlEncode(str)).TextEnd();

        /// <summary>
        /// Обернуть строку в HTML согласно стилю &lt;span style="МоноформатныйШрифт"&gt;
        /// </summary>
        public static string AsStyledHtmlText(this string str, HistoryHtmlStyleEnum style) =>
            new StringBuilder().TextStart(style).Append(WebUtility.HtmlEncode(str)).TextEnd().ToString();

        /// <summary>
        /// Записать начало абзаца согласно отступу и стилю, абзац выравнивается в блочный контейнер (p)
        /// </summary>
        public static StringBuilder ParagraphStart(this StringBuilder sb, int indent = 0, HistoryHtmlStyleEnum style = HistoryHtmlStyleEnum.None)
        {
            // A negative indent is treated like zero: no padding class is written.
            if ((indent <= 0) && (style == HistoryHtmlStyleEnum.None)) // без класса
                return sb.Append("<p>");
            else
            {
                // с классами и возможностью других аттрибутов стилей
                sb.Append("<p");
                ApplyStyles(sb, indent, style);
                return sb.Append('>');
            }
        }

        /// <summary>
        /// Записать конец параграфа
        /// </summary>
        public static StringBuilder ParagraphEnd(this StringBuilder sb) => sb.AppendLine("</p>");

        /// <summary>
        /// Записать строку, строка выравнивается в блочный контейнер (p), добавляет квадратный текст &amp;nbsp; если строка пустая, строки обязательно нужно формировать через контейнер
        /// </summary>
        public static StringBuilder Paragraph(this StringBuilder sb, string str, int indent = 0, HistoryHtmlStyleEnum style = HistoryHtmlStyleEnum.None) =>
             string.IsNullOrEmpty(str) ? sb.ParagraphStart(indent, style).Append("&nbsp;").ParagraphEnd() : 
                                         sb.ParagraphStart(indent, style).Append(WebUtility.HtmlEncode(str)).ParagraphEnd();

        /// <summary>
        /// Записать пустой параграф (&amp;nbsp;), отделяющий следующий блок
        /// </summary>
        public static StringBuilder Paragraph(this StringBuilder sb) => sb.Paragraph(null);

    }


}
