/*
 * Records and renders a history entry for a check of instance markers. Record stores the condition
 * id, the looked-up marker names, the markers that were found and the drop-after-check flag.
 * ShowTitle, ShowDetails and ShowHtmlDetails read that stored Data back from the event and format
 * it as a title line, plain text or an HTML table. The HTML variant also resolves the condition
 * from the event's scheme so that each marker can carry its description as a tooltip.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.Core.Serializators;
using EVDEFEN.Processor.Services.Availability;
using System;
using System.Linq;
using System.Net;
using System.Text;
using BelbeRix.HtmlHistory;
using HistoryHtmlStringBuilderHelper = BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper;

namespace EVDEFEN.Processor.History.Conditions
{
    /// <summary>
    /// Запись в специальной истории, информирующая о проверке наличия маркера инстанции. 
    /// </summary>
    public class HistoryItemCheckMarker : HistoryItemConditionBase
    {
        /// <summary>
        /// Hides the inherited Id; the same value goes to the base constructor and to FastRecord,
        /// so recorded entries and this item type share one number.
        /// </summary>
        private new const int Id = 5022;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.All;

        /// <summary>
        /// Сведения о проверке маркеров.
        /// </summary>
        public class Data : DataBase
        {
            /// <summary>
            /// The array of markers to search.
            /// </summary>
            public string[] LookupMarkers { get; set; }

            /// <summary>
            /// Array of all existing instance markers.
            /// </summary>
            public string[] Markers { get; set; }

            /// <summary>
            /// Flag to remove the marker after checking.
            /// </summary>
            public bool Delete { get; set; }
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public HistoryItemCheckMarker() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Добавить запись о проверке маркеров.
        /// </summary>
        public static void Record(DataContext context, CheckMarkerConditionBase condition, string[] foundMarkers)
        {
            // Title is stored only when the condition cannot be found exactly once in the
            // context's single scheme; otherwise it stays null and is resolved from the scheme
            // when displayed.
            FastRecord(context, Id, ItemClass, null,
                new Data
                {
                    ConditionId = condition.Id,
                    Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(),
                    Markers = foundMarkers,
                    LookupMarkers = condition.MarkerNames,
                    Delete = condition.DropMarkerAfterCheck
                });
        }

        /// <summary>
        /// <see cref="HistoryItemBase.ShowTitle"/>
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // If no data is stored, the prefix is empty and the result starts with ": Check…".
            // GetTitle itself falls back to "ConditionId:{id}".
            return $"{data?.GetTitle(historyEvent.GetScheme(context))}: Check for instance markers.";
        }

        /// <summary>
        /// <see cref="HistoryItemBase.ShowDetails"/>
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Example: Markers ["a","b"], LookupMarkers ["a"] and Delete true give "All instance
            // markers:\n\ta\r\n\tb\nCheck for markers: 'a'\nDrop marker after check."; null or
            // empty Markers print "No markers".
            return data != null
                ? $"All instance markers:\n\t{(data.Markers?.Length > 0 ? string.Join("\r\n\t", data.Markers) : "No markers")}" +
                  "\nCheck for markers: '" +
                  $"{string.Join(", ", data.LookupMarkers ?? Array.Empty<string>())}" +
                  $"'\n{(data.Delete ? "Drop marker after check." : "")}"
                : null;

        }

        /// <summary>
        /// <see cref="HistoryItemBase.ShowHtmlDetails(BrivoLio.DataContext,BrivoLio.History.HistoryEvent)"/>
        /// </summary>
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Null Markers return null, so the empty-markers branch below is reached only for an
            // empty array.
            if (data?.Markers == null)
                return null;

            // This can be null when the scheme is unavailable, the id is not found or the
            // condition is of another type; MarkerDiv accepts a null condition and then writes an
            // empty tooltip.
            var condition = data.GetCondition<CheckMarkerConditionBase>(historyEvent.GetScheme(context));

            var result = new StringBuilder();
            if (data.Markers == null || data.Markers.Length == 0)
            {
                HistoryHtmlStringBuilderHelper.Paragraph(result, "No instance markers.");
            }
            else
            {
                // A two-column table with blank headers: the left cell holds a label and the right
                // cell holds the rendered markers.
                var tableData = new TextTable(null, new[] { "", "" });

                // Each marker gets its own div, so the markers stack vertically inside one cell.
                tableData.Add("Instance markers:", string.Join("",
                    data.Markers.Select(m => MarkerDiv(condition, m))));

                // add searched marker(s)
                if (data.LookupMarkers?.Length > 0)
                    tableData.Add(data.LookupMarkers.Length == 1 ? "Searched marker:" : "Searched markers:",
                        string.Join("", data.LookupMarkers.Select(m => MarkerDiv(condition, m))));

                if (data.Delete)
                    tableData.Add("Drop marker after check.", "");
                // Renders the table into result with the "hs-table" CSS class.
                tableData.PrintHtml(result, false, false, true, 0,"hs-table");

            }
            return result.ToString();
        }

        /// <summary>
        /// Both the description and the marker are HTML-encoded, so markup characters in them show
        /// as text rather than altering the page.
        /// </summary>
        private static string MarkerDiv(CheckMarkerConditionBase condition, string marker) =>
            $"<div title=\"{WebUtility.HtmlEncode(condition?.GetMarkerDescription(marker))}\">{WebUtility.HtmlEncode(marker)}</div>";

    }
}
