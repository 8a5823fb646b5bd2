/*
 * Renders ticket monitor items into an Excel workbook with a "Tickets" sheet and returns it as
 * bytes; GetFileName builds a matching download name from the export time. ToExcel writes a styled
 * header row, then AddBody fills one row per item through SetupBodyCell, keyed by column title,
 * and pings the optional watchdog for each item. When fewer items arrive than totalCount, a merged
 * note row reports how many were left out. Last come an autofilter, a one-point font reduction
 * over the used range, auto-fit for every column but the last, and a fixed width for the last.
 * Error cells can carry a comment holding the full multi-line text.
 */
using System.Drawing;
using OfficeOpenXml;
using OfficeOpenXml.Drawing.Vml;
using OfficeOpenXml.Style;
using BrivoLio;
using BrivoLio.Extensions;
using BrivoLio.Tags;
using BrivoLio.Tags.Data;
using EVDEFEN.Guard.Base.Watchdog;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Export.Data;
using EVDEFEN.Travel.Services.SchemeInstances;
using EVDEFEN.Travel.Services.SchemeInstances.Data;
using EVDEFEN.Travel.Services.TicketSchemeInstances.Data;

namespace EVDEFEN.Travel.Services.Export;

public static class TicketExportService
{
    /// <summary>
    /// Fifteen titles, which become columns A to O; the order sets both header and data positions.
    /// ToExcel treats the last column as the error column: it is skipped by auto-fit and given a
    /// fixed width of 80, so LastError has to stay last.
    /// </summary>
    private static readonly string[] _columns =
    [
        Columns.Carrier,
        Columns.TicketNo,
        Columns.TicketType,
        Columns.Status,
        Columns.IssueDate,
        Columns.Pnr,
        Columns.Gds,
        Columns.Iata,
        Columns.Started,
        Columns.LastAttempt,
        Columns.NextAttempt,
        Columns.CarrierCode,
        Columns.SchemeName,

        Columns.Tags,

        Columns.LastError
    ];

    private const int LastErrorMaxChars = 100;
    private const int CommentMaxChars = 5500;

    /// <summary>
    /// The tags list resolves tag ids to names in the Tags column, and userName becomes the author
    /// of any error comment. The optional watchdog is signalled once per exported item.
    /// </summary>
    public static byte[] ToExcel(IList<TicketSchemeInstanceMonitorItem> tickets, int totalCount, string userName, IList<Tag> tags, DataContext context, Watchdog watchdog = null)
    {
        using var excel = new ExcelPackage();

        var ws = excel.Workbook.Worksheets.Add("Tickets");

        // Read from A1 before anything is written there, so it reflects the worksheet's starting
        // font, one point smaller.
        var defaultStyle = GetDefaultStyle(ws);

        int columnCount = AddHeader(ws);
        // AddBody returns a row index one past the last written row, not a count: with 3 tickets
        // and nothing left out it returns 5.
        int rowCount = AddBody(ws, tickets, totalCount, columnCount, userName, tags, defaultStyle, context, watchdog);

        // Unlike the count-based range in the missing-documents export, no header row is added
        // here: 3 tickets give A1:O5.
        string dimension = $"{(char)('A' + columnCount - 1)}{rowCount}";
        var table = ws.Cells["A1:{0}".FormatWith(dimension)];
        table.AutoFilter = true;
        // Shrinks the font by one point across the whole range, header included.
        table.Style.Font.Size -= 1;

        // Stops before the last column so the error text does not widen it; that column is set to
        // 80 below.
        for (int i = 0; i < columnCount - 1; i++)
        {
            var column = ws.Column(i + 1);

            column.AutoFit(10);
            column.Width += 2;
        }

        var commentColumn = ws.Column(columnCount);
        commentColumn.Width = 80;

        return excel.GetAsByteArray();
    }

    public static string GetFileName(DateTime exportTime)
    {
        // The time part is in 24-hour format with a dot between hours and minutes.
        return "Export of documents {0:yyyy-MM-dd} at {0:HH.mm}.xlsx".FormatWith(exportTime);
    }

    #region Generation

    private static int AddHeader(ExcelWorksheet ws)
    {
        // Zero-based counter, so after the loop it equals the number of columns, 15.
        int columnIndex = 0;

        foreach (string title in _columns)
        {
            SetupHeaderCell(ws, columnIndex++, title);
        }

        return columnIndex;
    }

    private static void SetupHeaderCell(ExcelWorksheet ws, int columnIndex, string title)
    {
        // The header is row 1, and index 0 maps to A1.
        string cellName = ((char)('A' + columnIndex)) + "1";

        var cell = ws.Cells[cellName];

        cell.Style.Font.Bold = true;
        cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

        cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
        cell.Style.Fill.BackgroundColor.SetColor(Color.FromArgb(217, 217, 217));

        cell.Value = title;
    }

    private static int AddBody(ExcelWorksheet ws, IList<TicketSchemeInstanceMonitorItem> tickets,
        int totalCount, int columnCount, string userName, IList<Tag> tags, ExcelDefaultStyle defaultStyle, DataContext context, Watchdog watchdog)
    {
        // Data rows start right below the header.
        const int drownRowStartIndex = 2;

        int rowIndex = drownRowStartIndex;

        foreach (var ticket in tickets)
        {
            // Called once per item; when no watchdog is passed, nothing is signalled.
            watchdog?.Alive();

            int columnIndex = 0;

            foreach (string column in _columns)
            {
                SetupBodyCell(ws, ticket, column, rowIndex, columnIndex++, userName, tags, defaultStyle, context);
            }

            rowIndex++;
        }

        // When fewer items than totalCount arrived, one blank row is left and the note goes on the
        // next row. For example, 1000 of 1200 gives a note of 200 remaining, and the returned
        // index is one past the note.
        if (tickets.Count < totalCount)
        {
            rowIndex++;
            AddTooManyRecordsLabel(ws, rowIndex, columnCount, totalCount, tickets.Count);
            rowIndex++;
        }

        return rowIndex;
    }

    private static void SetupBodyCell(ExcelWorksheet ws, TicketSchemeInstanceMonitorItem ticket, string columnCode,
        int rowIndex, int columnIndex, string userName, IList<Tag> tags, ExcelDefaultStyle defaultStyle, DataContext context)
    {
        // The column letter is 'A' plus the zero-based index; for example, index 2 on row 5 gives
        // C5.
        var cell = ws.Cells[((char)('A' + columnIndex)) + rowIndex.ToString()];

        switch (columnCode)
        {
            // Carrier and Ticket number both come from TicketNo, which TicketHelper splits across
            // the two cells.
            case Columns.Carrier:
                if (ticket.TicketNo.IsNotEmpty())
                    cell.Value = TicketHelper.GetCarrierNumber(ticket.TicketNo);
                break;

            case Columns.TicketNo:
                if (ticket.TicketNo.IsNotEmpty())
                    cell.Value = TicketHelper.FormatTicketNoWithoutCarrierNumber(ticket.TicketNo, ticket.Conjunction);
                break;

            case Columns.TicketType:
                if (ticket.MainItemType != SchemeInstanceMainItemType.Unknown)
                    cell.Value = ticket.MainItemType;
                break;

            case Columns.Status:
                if (ticket.Status.IsNotEmpty())
                {
                    // The status is uppercased first, so any casing of void is matched and greyed.
                    string txt = ticket.Status.ToUpper().EnsureNotEndsWith("-OK");

                    if (txt == "VOID")
                        cell.Style.Font.Color.SetColor(Color.FromArgb(119, 119, 119));

                    cell.Value = txt;
                }
                break;

            case Columns.IssueDate:
                // Issue dates with no time part show only the short date; others are converted to
                // back-office time and shown with their time.
                if (ticket.Issued.HasValue)
                    cell.Value = ticket.Issued.IsTimeUndefined()
                        ? ticket.Issued.Value.ToCultureShortDateString()
                        : ticket.Issued.Value.ToBackOfficeTime().ToSmartString();
                break;

            case Columns.Pnr:
                if (ticket.PNR.IsNotEmpty())
                    cell.Value = ticket.PNR;
                break;

            case Columns.Gds:
                if (ticket.Gds.HasValue)
                    cell.Value = ticket.Gds.Value;
                break;

            case Columns.Iata:
                if (ticket.IATA.IsNotEmpty())
                    cell.Value = ticket.IATA;
                break;

            case Columns.Started:
                // Left empty when LastSchemeInstance is null, like the LastError branch.
                if (ticket.LastSchemeInstance != null)
                    cell.Value = ticket.LastSchemeInstance.Created.ToBackOfficeTime().ToSmartString();
                break;

            case Columns.LastAttempt:
                if (ticket.LastSchemeInstance != null && ticket.LastSchemeInstance.Started.HasValue)
                    cell.Value = ticket.LastSchemeInstance.Started.Value.ToBackOfficeTime().ToSmartString();
                break;

            case Columns.NextAttempt:
                // Inactive items read Completed whatever the scheme state; active items whose last
                // instance has its scheme disabled are greyed.
                cell.Value = ticket.NotActive ? "Completed" : GetNextAttempt(ticket);

                if (!ticket.NotActive && ticket.LastSchemeInstance is { SchemeEnabled: false })
                    cell.Style.Font.Color.SetColor(Color.FromArgb(119, 119, 119));
                break;

            case Columns.CarrierCode:
                if (ticket.CarrierCode.IsNotEmpty())
                {
                    cell.Value = ticket.CarrierCode;
                    cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                }
                break;

            case Columns.SchemeName:
                if (ticket.LastSchemeInstance != null && ticket.LastSchemeInstance.SchemeName.IsNotEmpty())
                    cell.Value = ticket.LastSchemeInstance.SchemeName;
                break;

            case Columns.Tags:
                if (ticket.Tags.Any())
                {
                    // Each tag id is looked up in tags, and an id not found there is shown as the
                    // id itself. The lookup scans the full tags list once per ticket tag.
                    string[] tagsValue = ticket.Tags
                        .Select(n => tags.FirstOrDefault(k => k.Id == n.TagId)?.Name ?? n.TagId.ToString())
                        .ToArray();

                    cell.Value = string.Join(", ", tagsValue);
                }
                break;

            case Columns.LastError:
                // A LastError value takes precedence and marks the text as critical; otherwise the
                // error is derived from ErrorText. Both are converted from HTML to plain text.
                if (ticket.LastSchemeInstance != null)
                {
                    bool isCritical = false;
                    string lastError = string.Empty;

                    if (ticket.LastSchemeInstance.LastError.IsNotEmpty())
                    {
                        isCritical = true;
                        lastError = ticket.LastSchemeInstance.LastError.HtmlToText();
                    }
                    else if (ticket.LastSchemeInstance.ErrorText.IsNotEmpty())
                    {
                        lastError = BookingOptimizationSchemeInstance.GetLastErrorFromErrorText(ticket.LastSchemeInstance.ErrorText).HtmlToText();
                    }

                    if (lastError.IsNotEmpty())
                    {
                        // The cell gets a single-line version, while the comment keeps the line
                        // breaks. A comment is added only when the two differ, as for multi-line
                        // errors; critical errors always differ because of the prefix, so they
                        // always get one.
                        string cellText = GetLastErrorCellText(lastError);

                        if (isCritical)
                            cellText = "Critical: " + cellText.ToLoweralize();

                        cell.Value = cellText;
                        cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Fill;

                        string commentText = GetLastErrorCommentText(lastError);

                        if (cellText != commentText)
                        {
                            var comment = CreateComment(cell, userName, out var commentStyle);

                            var commentRichText = comment.RichText.Add(commentText ?? "");
                            commentRichText.Size = commentStyle.Size;

                            comment.AutoFit = true;
                        }
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Creates an empty comment authored by userName, with a Courier New style two points below
    /// ExcelDefaultStyle's default size. If the new comment already holds a rich-text run, its
    /// colour is kept in the style and the run is removed, leaving the caller's text as the only
    /// run.
    /// </summary>
    private static ExcelComment CreateComment(ExcelRange cell, string userName, out ExcelDefaultStyle commentStyle)
    {
        commentStyle = new ExcelDefaultStyle { FontName = "Courier New" };
        commentStyle.Size -= 2;

        var comment = cell.AddComment("", userName);

        if (comment.RichText.Any())
        {
            commentStyle.Color = comment.RichText[0].Color;
            comment.RichText.RemoveAt(0);
        }

        return comment;
    }

    #endregion

    #region Helpers

    /// <summary>
    /// Copies the font name, the size minus one and the colour from A1's font; the colour is parsed
    /// from its RGB string.
    /// </summary>
    private static ExcelDefaultStyle GetDefaultStyle(ExcelWorksheet ws)
    {
        var style = new ExcelDefaultStyle();

        var cell = ws.Cells["A1"];

        style.FontName = cell.Style.Font.Name;
        style.Size = cell.Style.Font.Size - 1;
        style.Color = ColorTranslator.FromHtml(cell.Style.Font.Color.Rgb);

        return style;
    }

    /// <summary>
    /// Merges the row from A to the last column into one centred, muted cell whose text gives the
    /// number of records left out.
    /// </summary>
    private static void AddTooManyRecordsLabel(ExcelWorksheet ws, int rowIndex, int columnCount, int totalCount, int shownCount)
    {
        string fromCell = "A" + rowIndex.ToString();
        string toCell = $"{(char)('A' + columnCount - 1)}{rowIndex}";

        var cell = ws.Cells["{0}:{1}".FormatWith(fromCell, toCell)];

        cell.Merge = true;
        cell.Value = "Remaining {0} records were not exported due to errors in receiving data.".FormatWith(totalCount - shownCount);
        cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
        cell.Style.Font.Color.SetColor(ExcelDefaultStyle.MuteColor);
    }

    /// <summary>
    /// A null last instance gives an empty string. Idle, AwaitingInput, Running and Paused return
    /// fixed text without looking at NextRun, and Idle shows In queue only when the scheme is
    /// enabled. Other states use NextRun: no value gives empty, a time already past shows In queue
    /// if the scheme is enabled, and a future time is formatted.
    /// </summary>
    private static string GetNextAttempt(TicketSchemeInstanceMonitorItem ticket)
    {
        if (ticket.LastSchemeInstance == null)
            return string.Empty;

        switch (ticket.LastSchemeInstance.State)
        {
            case EVDEFEN.Processor.WorkItemStateEnum.Idle:
                return ticket.LastSchemeInstance.SchemeEnabled ? "In queue" : string.Empty;
            case EVDEFEN.Processor.WorkItemStateEnum.AwaitingInput:
                return "Loading";
            case EVDEFEN.Processor.WorkItemStateEnum.Running:
                return "Processing";
            case EVDEFEN.Processor.WorkItemStateEnum.Paused:
                return "Paused";
        }

        if (!ticket.LastSchemeInstance.NextRun.HasValue)
            return string.Empty;

        // Compared with local DateTime.Now.
        if (ticket.LastSchemeInstance.NextRun < DateTime.Now)
            return ticket.LastSchemeInstance.SchemeEnabled ? "In queue" : string.Empty;

        return ticket.LastSchemeInstance.NextRun.Value.ToSmartString();
    }

    private static string GetLastErrorCellText(string lastError)
    {
        // Line breaks become spaces before NormalizeSpaces and SafeTrim run, so the cell shows one
        // line.
        return lastError.Replace("\r\n", " ").Replace("\n", " ").NormalizeSpaces().SafeTrim();
    }

    private static string GetLastErrorCommentText(string lastError)
    {
        // Trims only leading and trailing CR, LF and spaces, keeping inner line breaks; null stays
        // null.
        return lastError?.Trim('\r', '\n', ' ');
    }

    #endregion

    /// <summary>
    /// Each constant is both the header text and the switch key in SetupBodyCell, so renaming one
    /// changes the header shown in the file.
    /// </summary>
    private struct Columns
    {
        public const string Carrier = "Carrier";
        public const string TicketNo = "Ticket number";
        public const string TicketType = "Type";
        public const string Status = "Status";
        public const string IssueDate = "Issue date";
        public const string Pnr = "PNR";
        public const string Gds = "GDS";
        public const string Iata = "IATA";
        public const string Started = "Started";
        public const string LastAttempt = "Last attempt";
        public const string NextAttempt = "Next attempt";
        public const string CarrierCode = "Carrier code";
        public const string SchemeName = "Scheme name";
        public const string Tags = "Tags";
        public const string LastError = "Last error";
    }
}
