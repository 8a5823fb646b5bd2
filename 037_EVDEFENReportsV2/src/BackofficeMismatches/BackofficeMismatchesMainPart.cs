/*
 * Collects ticket sales from GDS offices for the report period, asks the backoffice connector for
 * mismatches on each ticket, and renders the results as an Excel workbook. OnFetchDataAsync must
 * run first. It fills the office list, the per-ticket amounts and the mismatch list, and the Excel
 * generator reads only those fields. The generator writes a Summary sheet with one row per office
 * and a Mismatches sheet with one row per distinct mismatch. Tickets are flagged as checked and
 * saved when they have no mismatches, cannot be found or fail, so later runs skip them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Reports.V2.Renders.Epplus;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Tasks;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Torvevex;

namespace EVDEFEN.Reports.V2.BackofficeMismatches;

/// <summary>
/// Report part that loads tickets and their backoffice mismatches in the fetch step, then writes
/// the two worksheets from that fetched state.
/// </summary>
public class BackofficeMismatchesMainPart : ReportPartBase
{
    /// <summary>
    /// Mismatches collected by the fetch step. The fetch replaces this list, and the Mismatches
    /// sheet is built from it after duplicates are removed.
    /// </summary>
    private List<BackofficeTicketMismatch> _mismatches = [];
    
    /// <summary>
    /// Ids of the ticket documents returned by the GDS loads for every office. It stays null until
    /// OnFetchDataAsync runs.
    /// </summary>
    private List<string> _ticketDocIds = null;
    /// <summary>
    /// One amount record per ticket that passed the filters in the fetch step. It is grouped by
    /// office and GDS for the Summary sheet totals and document counts.
    /// </summary>
    private List<DocData> _ticketDocData = null;

    /// <summary>
    /// Offices whose tickets are loaded, with no repeated office id and GDS pair. The Summary sheet
    /// has one row for each of them, including offices with no tickets.
    /// </summary>
    private List<GdsOfficeInfo> _offices = null;
    
    /// <summary>
    /// Static logger tagged with this class, shared by every instance.
    /// </summary>
    private static readonly ILogger Logger = Log.Logger.ForContext(typeof(BackofficeMismatchesMainPart));

    /// <summary>
    /// Passes the template to the base part. All state is set later by the fetch step.
    /// </summary>
    public BackofficeMismatchesMainPart(BackofficeMismatchesTemplate template) : base(template)
    {
    }

    /// <summary>
    /// Reads the parent report's parameters again on each access. The fetch step uses only the
    /// period from them.
    /// </summary>
    private BackofficeMismatchesParameters Params => ParentReport.GetParameters<BackofficeMismatchesParameters>();

    /// <summary>
    /// Builds the office list, loads each office's tickets for the period, then checks each
    /// eligible ticket against the backoffice. It returns true only when at least one mismatch was
    /// collected. It also writes the checked flag back to ticket documents, so running it changes
    /// stored data, not only this part's fields.
    /// </summary>
    protected override async Task<bool> OnFetchDataAsync(DataContext context, CancellationToken ct)
    {
        // Without a connector no ticket can be checked, so the method returns false before any GDS
        // load or ticket lookup.
        if (BackofficeAppConnector.Default == null)
        {
            Logger.Warning("Not found BackofficeAppConnector with mismatches check support");
            return false;
        }
        
        // load offices
        _offices = new List<GdsOfficeInfo>();
        // Offices come from two independent sources, the configured office list and every office
        // flagged as able to ticket. An office found by both is kept only once.
        if (TaskSchedulerSettings.LoadTicketSalesFromGds_LoadFrom != null)
        {
            // Each configured office id is searched by the "pcc" parameter. A search can return
            // several office records, and all of them are added.
            foreach (var officeId in TaskSchedulerSettings.LoadTicketSalesFromGds_LoadFrom)
                _offices.AddRange(await ObjectFabric.SearchObjectsAsync<GdsOfficeInfo>(
                        new List<BackendParameter> { new BackendParameter("pcc", officeId) }, context, false, ct)
                    .ConfigureAwait(false));
        }

        // Adds every office that the search for "canticketing" returns, which may repeat offices
        // already added from the configured list.
        if (TaskSchedulerSettings.LoadFromTicketingOfficesEnabled)
        {
            _offices.AddRange(await ObjectFabric
                .SearchObjectsAsync<GdsOfficeInfo>(new List<BackendParameter> { new BackendParameter("canticketing", true) }, context, false, ct)
                .ConfigureAwait(false));
        }

        // DistinctBy keeps the first occurrence, so an office found in both sources keeps the
        // record from the configured list.
        _offices = _offices.DistinctBy(x => (x.OfficeId, x.GdsType)).ToList();

        // Both lists are recreated on each fetch, so a second call does not add to the results of
        // the first.
        _ticketDocIds = new List<string>();
        _ticketDocData = new List<DocData>();
        // load tickets from GDSes
        foreach (var office in _offices)
        {
            // Failures are caught per office, so one failing office is logged and the loop moves
            // on to the next office.
            try
            {
                // A child context is opened for each office and disposed at the end of that
                // iteration, so each load's work stays separate from the next office's load.
                await using var innercontext = new DataContext(context);
                // Start is the period start or today's backoffice date at midnight. End is one
                // minute before the period end, or one minute before tomorrow's midnight when the
                // end is open. Example: an open period gives a window from 00:00 to 23:59 of the
                // current backoffice day.
                var loadResult = await LoadTicketSalesFromGdsAction.LoadOfficeTickets(innercontext, office,
                    Params.Period.StartDate ?? DateTimeHelper.BackOfficeNow.Date,
                    (Params.Period.EndDate ?? DateTimeHelper.BackOfficeNow.AddDays(1).Date).AddMinutes(-1),
                    default, ct, false).ConfigureAwait(false);
                // Only document ids are kept here. The documents are re-read one by one in the
                // checking loop below.
                if (loadResult.docs != null)
                    _ticketDocIds.AddRange(loadResult.docs);
            }
            catch (Exception e)
            {
                // Logs the failing office id and keeps the ids already gathered from earlier
                // offices.
                Log.ForContext<BackofficeMismatchesTemplate>().Error(e, "Sales tickets exception for office {OfficeId}", office.OfficeId);
            }
        }

        // check all tickets
        _mismatches = new List<BackofficeTicketMismatch>();
        // Each id is processed on its own. Every ticket is either skipped, stored as checked, or
        // added to the mismatch list. A null connector result ends the whole loop.
        foreach (var tktId in _ticketDocIds)
        {
            // The document is disposed when the iteration ends, including after continue and after
            // a caught exception.
            await using var tktData = await GdsDocSaleInfo.GetLockedDocAsync(context, tktId, ct).ConfigureAwait(false);
            // Skips missing documents, anything that is not a ticket, tickets already checked in
            // an earlier run, and voided or refunded tickets. None of these is added to the
            // summary data.
            if (tktData == null || tktData.DocType != GdsDocType.Ticket || tktData.MismatchesChecked == true ||
                tktData.Voided == true || tktData.Refunded == true)
                continue;
            
            // The amount is recorded before the backoffice check, so the Summary counts and totals
            // cover every eligible ticket, including ones with no mismatch or whose check fails.
            _ticketDocData.Add(new DocData()
                { Gds = tktData.Gds, Amount = tktData.Amount, Office = tktData.OfficeId, Currency = tktData.Currency });

            // Any exception from loading or checking this ticket is handled in the catch below, so
            // one bad ticket does not stop the loop.
            try
            {
                // Gets the GDS ticket for the document, updating it if needed under the parent
                // report's work item. The returned ticket is what the connector compares.
                var gdsObjs = await tktData.GetTicketAndUpdateIfNeed(context, ct, default, ParentReport.WorkItem)
                    .ConfigureAwait(false);
                // A ticket that cannot be found or is not synchronized is stored as checked. Later
                // runs skip it through the filter above instead of retrying it.
                if (gdsObjs.ticket == null || gdsObjs.ticket.SyncState != SyncStateEnum.Synchronized)
                {
                    tktData.MismatchesChecked = true;
                    await tktData.SaveAsync(context, false, ct).ConfigureAwait(false);
                    Logger.Warning("Ticket {Tkt} not found", tktData.DocNo);
                    continue;
                }

                // Tickets that are not actual are skipped without setting the flag, so a later run
                // looks at them again.
                if (!gdsObjs.ticket.IsActual)
                    continue;
                
                // The connector returns a list of mismatches, an empty list for a matching ticket,
                // or null.
                var mismatch = await BackofficeAppConnector.Default
                    .GetTicketMismatchesAsync(context, gdsObjs.ticket, ct).ConfigureAwait(false);
                // Each mismatch gets the GDS from the ticket document, so the Mismatches sheet can
                // show it in its GDS column.
                mismatch?.ForEach(x => x.Gds = tktData.Gds);
                // A null result is treated as the connector lacking mismatch support. The loop
                // ends, and the remaining tickets are neither checked nor flagged.
                if (mismatch == null)
                {
                    Logger.Warning("Not found BackofficeAppConnector with mismatches check support");
                    break;
                }

                // A ticket with no mismatches is stored as checked, so it is not sent to the
                // connector again in later runs.
                if (!mismatch.Any())
                {
                    tktData.MismatchesChecked = true;
                    await tktData.SaveAsync(context, false, ct).ConfigureAwait(false);
                    continue;
                }

                // Tickets with mismatches are not flagged, so they are checked and reported again
                // on each run until the mismatches are gone.
                _mismatches.AddRange(mismatch);
            }
            catch (Exception ex)
            {
                // A ticket whose check throws is also stored as checked before logging, so the
                // same failing ticket is not retried in later runs.
                tktData.MismatchesChecked = true;
                await tktData.SaveAsync(context, false, ct).ConfigureAwait(false);
                Logger.Error(ex, "Error for ticket {Tkt}", tktData.DocNo);
            }
        }
        
        // Only collected mismatches decide the result. Offices and tickets without mismatches do
        // not make this true.
        return _mismatches.Any();
    }

    /// <summary>
    /// Header flags for the three row writers below. They are static, so they are shared by all
    /// instances, and once a flag is set, later calls in the process write only data rows.
    /// </summary>
    private static bool _infoHeader = false;
    private static bool _finHeader = false;
    private static bool _saleHeader = false;
    
    /// <summary>
    /// Writes the Summary sheet from _offices and _ticketDocData, then the Mismatches sheet from
    /// _mismatches. It relies on the fields set by OnFetchDataAsync.
    /// </summary>
    public override async Task GenerateEPPlusExcelDocumentPartAsync(DataContext context, ExcelPackage package, CancellationToken ct)
    {
        // First sheet - Summary
        
        var summarySheet = package.Workbook.Worksheets.Add("Summary");
        // The shared report header returns the next free row. Three rows are skipped to leave a
        // gap before the table header.
        var row = FillEPPlusExcelReportHeader(summarySheet);
        // Table columns start at column 2. Column 1 is left empty on both sheets.
        row += 3;
        
        // Each header cell gets bold text from SetCell, then a dark fill and a near-white font set
        // through the returned range and the cell style.
        summarySheet.Cells[row, 2].SetCell("IATA", true)
            .Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        summarySheet.Cells[row, 2].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));
        summarySheet.Cells[row, 3].SetCell("GDS", true).Style.Fill.BackgroundColor
            .SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        summarySheet.Cells[row, 3].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));
        summarySheet.Cells[row, 4].SetCell("Office", true).Style.Fill.BackgroundColor
            .SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        summarySheet.Cells[row, 4].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));
        summarySheet.Cells[row, 5].SetCell("Total amount", true).Style.Fill.BackgroundColor
            .SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        summarySheet.Cells[row, 5].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));
        summarySheet.Cells[row, 6].SetCell("Documents", true).Style.Fill.BackgroundColor
            .SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        summarySheet.Cells[row, 6].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));
        // startRow is the first data row. It is the top of the SUM ranges in the total row.
        var startRow = ++row;
        
        // An empty parameter list is passed, so every office record is loaded, not only the
        // offices in the report.
        var officeInfoList = await ObjectFabric.SearchObjectsAsync<GdsOfficeInfo>(
            new List<BackendParameter>(), context, false, ct).ConfigureAwait(false);
        // Maps office id and GDS to agent IATA code, across all offices and not only the reported ones.
        var officeInfoDict = officeInfoList.ToDictionary(x => (x.OfficeId, x.GdsType), x => x.AgentIataCode);

        // Adds the amounts of one office and GDS group as MoneyValue sums, starting from an empty
        // MoneyValue. Each document's amount and currency form one addend.
        async Task<MoneyValue> sumTicketsTotal(IGrouping<(string, GdsEnum), DocData> x)
        {
            if (x.Count() < 1)
            {
                // Returns zero in the summary currency for an empty group.
                return new MoneyValue(default(decimal), ReportSettings.SummaryCurrency);
            }

            var result = new MoneyValue();
            foreach (var doc in x)
            {
                result += new MoneyValue(doc.Amount, doc.Currency);
            }

            return result;
        }
        
        // Totals per office and GDS key. The loop below fills them and the second loop sorts and
        // prints from them.
        var totals = new Dictionary<(string, GdsEnum), MoneyValue>();
        // Groups the recorded tickets by office id and GDS, so each group holds the tickets of one
        // summary row.
        var groupedTicks = _ticketDocData.GroupBy(x => (x.Office, x.Gds));
        // Turns the grouping into an array once, so the lookups below do not run the GroupBy query
        // again.
        var ticketsGroups = groupedTicks as IGrouping<(string, GdsEnum), DocData>[] ?? groupedTicks.ToArray();
        // Stores a total for every office. An office with no tickets gets zero in the summary
        // currency, so the indexer lookups in the next loop find a value for every office.
        foreach (var office in _offices
                     .OrderByDescending(x => totals.ContainsKey((x.OfficeId, x.GdsType)) ? totals[(x.OfficeId, x.GdsType)].Amount : default(decimal)))
        {
            var ticketsGroupKey = (office.OfficeId, office.GdsType);
            // Finds the ticket group for this office by comparing both key parts. There is at most
            // one group for each key.
            var ticketsGroup = ticketsGroups.FirstOrDefault(x => x.Key.Item1 == ticketsGroupKey.Item1 && x.Key.Item2 == ticketsGroupKey.Item2);

            totals[ticketsGroupKey] = ticketsGroup == null ? new MoneyValue(default(decimal), ReportSettings.SummaryCurrency) : await sumTicketsTotal(ticketsGroup).ConfigureAwait(false);
        }
        
        // Rows are ordered by total amount, largest first. Ties are broken by whether the office
        // has a ticket group, since the count is 0 or 1. Example: two offices both totalling 0,
        // where only one has zero-amount tickets, list that one first.
        foreach (var office in _offices
                     .OrderByDescending(x => totals[(x.OfficeId, x.GdsType)].Amount.GetValueOrDefault())
                     .ThenByDescending(x => ticketsGroups.Count(y =>
                    {
                        var (key1, key2) = y.Key;
                        return key1 == x.OfficeId && key2 == x.GdsType;
                    })))
        {
            // Each row is keyed by the office id and GDS pair, and the same pair is looked up in
            // the totals and in the IATA map.
            var ticketsGroupKey = (office.OfficeId, office.GdsType);
            var ticketsGroup = ticketsGroups.FirstOrDefault(x => x.Key.Item1 == ticketsGroupKey.Item1 && x.Key.Item2 == ticketsGroupKey.Item2);
            // The IATA code is looked up by office id and GDS. A code that is not numeric is written as 0.
            int.TryParse(officeInfoDict[ticketsGroupKey], out var iata);
            // The IATA code is written as a number, aligned left like the text columns.
            summarySheet.Cells[row, 2].SetCell(iata, false, false, ExcelHorizontalAlignment.Left);
            summarySheet.Cells[row, 3].SetCell(ticketsGroupKey.Item2.ToString(), false, false, ExcelHorizontalAlignment.Left);
            summarySheet.Cells[row, 4].SetCell(ticketsGroupKey.Item1, false, false, ExcelHorizontalAlignment.Left);
            // The amount uses a number format that ends with the currency symbol of this office's
            // own total, so offices totalled in different currencies show different symbols.
            summarySheet.Cells[row, 5].SetCell(totals[ticketsGroupKey].Amount.GetValueOrDefault(), false, false, ExcelHorizontalAlignment.Right, format: $"# ##0.00 {Currency.GetCurrency(totals[ticketsGroupKey].Currency, context).Symbol}");
            // The document count is the size of the office's ticket group, or 0 when the office
            // had no eligible tickets.
            summarySheet.Cells[row, 6].SetCell(ticketsGroup?.Count() ?? 0, false, false, ExcelHorizontalAlignment.Right);
            
            row++;
        }
        
        // The total row sits right under the last office row.
        summarySheet.Cells[row, 4].SetCell("Total:", true, false, ExcelHorizontalAlignment.Right);
        // The sum is an Excel formula over the amount column from startRow to the last office row.
        // Its format shows the currency symbol of the first stored total.
        summarySheet.Cells[row, 5].SetCellFormula($"SUM({summarySheet.Cells[startRow, 5].Address}:{summarySheet.Cells[row - 1, 5].Address})", true, false, ExcelHorizontalAlignment.Right, $"# ##0.00 {Currency.GetCurrency(totals.Values.First().Currency, context).Symbol}");
        // The documents total is also a formula, so it follows any later edit of the counts in the
        // sheet.
        summarySheet.Cells[row, 6].SetCellFormula($"SUM({summarySheet.Cells[startRow, 6].Address}:{summarySheet.Cells[row - 1, 6].Address})", true, false, ExcelHorizontalAlignment.Right);

        // Fixed widths for the five summary columns, set after the rows are filled.
        summarySheet.Column(2).Width = 20;
        summarySheet.Column(3).Width = 20;
        summarySheet.Column(4).Width = 20;
        summarySheet.Column(5).Width = 20;
        summarySheet.Column(6).Width = 15;
        
        // Second sheet - Mismatches
        
        var sheet = package.Workbook.Worksheets.Add("Mismatches");
        // The second sheet repeats the report header and the three-row gap before its own column
        // headers.
        row = FillEPPlusExcelReportHeader(sheet);
        row += 3;

        // FillHeaders writes the column headers and returns the first data row.
        row = FillHeaders(sheet, row);

        // lastTicket holds the previous row's ticket number. It drives the colour band and the
        // grey repeated ticket numbers.
        string lastTicket = null;
        // Starts at white so that the first ticket, which always differs from the null lastTicket,
        // switches the colour to the light blue band.
        var bk = System.Drawing.Color.White;

        // Drops repeated mismatches with the comparer below and sorts by ticket number, so all
        // rows of one ticket are next to each other.
        foreach (var mismatch in _mismatches
                     .Distinct(new MismatchComparer())
                     .OrderBy(x => x.TicketNo))
        {
            // The band colour flips only when the ticket number changes. Example: tickets A, A, B
            // give light blue, light blue, white.
            if (lastTicket != mismatch.TicketNo)
            {
                bk = bk == System.Drawing.Color.White ? System.Drawing.Color.FromArgb(217, 225, 242) : System.Drawing.Color.White;
            }
            
            // A non-numeric IATA code is written as 0, since TryParse leaves the value at 0 on
            // failure.
            int.TryParse(mismatch.Iata, out var iata);
            sheet.Cells[row, 2].SetCell(iata, false, false, ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(bk);
            
            // The ticket number is stored as a long so Excel treats it as a number. A value that
            // does not parse becomes 0.
            long.TryParse(mismatch.TicketNo, out var tktNo);
            // The 13-digit zero-padded format keeps leading zeros on display. Example: the number
            // 123 is shown as 0000000000123.
            var tktCell = sheet.Cells[row, 3].SetCell(tktNo, false, false, ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin, format: "0000000000000");
            tktCell.Style.Fill.BackgroundColor.SetColor(bk);
            // From the second row of the same ticket on, the ticket number is greyed, so only the
            // first row of each ticket stands out.
            if (mismatch.TicketNo == lastTicket)
            {
                tktCell.Style.Font.Color.SetColor(System.Drawing.Color.Gray);
            }
            
            sheet.Cells[row, 4].SetCell(mismatch.Pnr, false, false, ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(bk);
            sheet.Cells[row, 5].SetCell(mismatch.Gds.ToString(), false, false, ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(bk);
            sheet.Cells[row, 6].SetCell(mismatch.OfficeId, false, false, ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(bk);
            // A positive numeric client id is written as a number. Anything else, including zero
            // and negative values, is written as the original text. Example: "0042" is written as
            // 42, while "AB12" stays text.
            int.TryParse(mismatch.ClientId, out var client);
            sheet.Cells[row, 7].SetCell(client > 0 ? client : mismatch.ClientId, false, false, ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(bk);
            // The mismatch type is written through ToHumanString instead of the raw enum value.
            sheet.Cells[row, 8].SetCell(mismatch.Type.ToHumanString(), false, false, ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(bk);
            // The GDS-side and backoffice-side values are written as given, in the "Base Value"
            // and "Backoffice value(s)" columns.
            sheet.Cells[row, 9].SetCell(mismatch.GdsValue, false, false, ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(bk);
            sheet.Cells[row, 10].SetCell(mismatch.BackofficeValue, false, false, ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(bk);

            // Updated after the row is written, so the comparisons above always see the previous
            // row's ticket.
            lastTicket = mismatch.TicketNo;
            // Each distinct mismatch takes exactly one row.
            row++;
        }

        // Fixed widths for the mismatch columns. The two value columns are widest because they
        // hold free text.
        sheet.Column(2).Width = 20;
        sheet.Column(3).Width = 20;
        sheet.Column(4).Width = 15;
        sheet.Column(5).Width = 15;
        sheet.Column(6).Width = 15;
        sheet.Column(7).Width = 20;
        sheet.Column(8).Width = 25;
        sheet.Column(9).Width = 50;
        sheet.Column(10).Width = 50;
    }
    
    /// <summary>
    /// Writes the nine Mismatches column headers in columns 2 to 10, with the same dark fill and
    /// light font as the summary headers. It returns the row after the header.
    /// </summary>
    private int FillHeaders(ExcelWorksheet sheet, int row)
    {
        sheet.Cells[row, 2].SetCell("IATA", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        sheet.Cells[row, 2].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));
        sheet.Cells[row, 3].SetCell("Ticket", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        sheet.Cells[row, 3].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));
        sheet.Cells[row, 4].SetCell("PNR", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        sheet.Cells[row, 4].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));
        sheet.Cells[row, 5].SetCell("GDS", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        sheet.Cells[row, 5].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));
        sheet.Cells[row, 6].SetCell("Office", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        sheet.Cells[row, 6].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));
        sheet.Cells[row, 7].SetCell("Client", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        sheet.Cells[row, 7].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));
        sheet.Cells[row, 8].SetCell("Mismatch type", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        sheet.Cells[row, 8].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));
        sheet.Cells[row, 9].SetCell("Base Value", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        sheet.Cells[row, 9].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));
        sheet.Cells[row, 10].SetCell("Backoffice value(s)", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        sheet.Cells[row, 10].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));
        // Pre-increment returns the row after the header, which becomes the first data row.
        return ++row;
    }

    /// <summary>
    /// Per-ticket snapshot for the Summary sheet. Office and GDS form the grouping key, and amount
    /// and currency feed the MoneyValue sum.
    /// </summary>
    private class DocData
    {
        public GdsEnum Gds { get; set; }
        public string Office { get; set; }
        /// <summary>
        /// Nullable because it is copied as is from the ticket document and passed straight into
        /// MoneyValue.
        /// </summary>
        public decimal? Amount { get; set; }
        public string Currency { get; set; }
    }

    /// <summary>
    /// Equality used to remove repeated mismatches before writing the Mismatches sheet. Only the
    /// ticket number, type and both values count, so IATA, PNR, GDS, office and client are ignored.
    /// </summary>
    private class MismatchComparer : IEqualityComparer<BackofficeTicketMismatch>
    {
        /// <summary>
        /// Two mismatches that differ only in ignored fields are equal, and Distinct keeps the
        /// first one in list order. Objects of different runtime types are never equal.
        /// </summary>
        public bool Equals(BackofficeTicketMismatch x, BackofficeTicketMismatch y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (ReferenceEquals(x, null)) return false;
            if (ReferenceEquals(y, null)) return false;
            if (x.GetType() != y.GetType()) return false;

            return x.TicketNo == y.TicketNo && x.Type == y.Type && x.GdsValue == y.GdsValue &&
                   x.BackofficeValue == y.BackofficeValue;
        }

        /// <summary>
        /// Hashes the same four fields that Equals compares, with 0 for null strings, so equal
        /// mismatches always land in the same bucket.
        /// </summary>
        public int GetHashCode(BackofficeTicketMismatch obj)
        {
            // unchecked lets the multiply-and-xor steps wrap around on overflow instead of
            // throwing, should the project enable overflow checks.
            unchecked
            {
                var hashCode = obj.TicketNo != null ? obj.TicketNo.GetHashCode() : 0;
                // Mixes in the type's integer value after multiplying the running hash by 397, so
                // the same values in a different field order give a different hash.
                hashCode = (hashCode * 397) ^ (int) obj.Type;
                hashCode = (hashCode * 397) ^ (obj.GdsValue != null ? obj.GdsValue.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (obj.BackofficeValue != null ? obj.BackofficeValue.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
    
    /// <summary>
    /// Writes one row pairing a GDS ticket with a line of ticket info. The first call in the
    /// process also writes the header row. Columns 1 to 17 hold ticket fields in light green, and
    /// the info line fields follow in light blue. The caller moves past the data row, because row
    /// is advanced only after the header.
    /// </summary>
    private static void FillInfoRow(DataContext context, ExcelWorksheet sheet, ref int row, GdsTicket tkt, TicketInfo infoLine, bool repeatedTkt)
    {
        var fg = System.Drawing.Color.LightGreen;
        var bg = System.Drawing.Color.LightBlue;
        
        var i = 1;
        // The header is written once per process because _infoHeader is static and never reset
        // here.
        if (!_infoHeader)
        {
            var bold = true;
            var header = true;
            // Clears the header row's fill to solid white across 1001 columns before the coloured
            // header cells are written over it.
            sheet.Cells[row, i, row, i + 1000].Style.Fill.PatternType = ExcelFillStyle.Solid;
            sheet.Cells[row, i, row, i + 1000].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.White);
            // The 17 ticket header cells fill columns 1 to 17, so the info line headers start at
            // column 18.
            sheet.Cells[row, i++].SetCell("Ticket", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("PNR", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Issued", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("FOP", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Base fare", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Tax total", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Total", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Alter total", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Statuses", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CarrierCode", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CommissionAmount", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CommissionPercent", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CommissionRate", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("PaxFirstname", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("PaxSurname", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CreditCardNumber", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CreditCardCode", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            // The 26 info line headers, in light blue, start at column 18 and match the order of
            // the values written below.
            sheet.Cells[row, i++].SetCell("agent", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("client_user", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("date_time_arrival", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("departure_date", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("emission_date", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("fare", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("flight_date", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("gds", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("general_company", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("id_gds", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("name", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("notes", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("pax", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("payment_type", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("payment_type_v2", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("penalty_fee", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("pnr", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("refund_state", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("reserve", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("taxcom", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("taxem", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("taxes", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("ticket", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("total_value", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("value_with_fare", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("xp", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            // Moves past the header row, so the data row below is written under it and the caller
            // sees the new row through ref.
            row++;

            _infoHeader = true;
        }

        // Resets the column counter, since writing the header moved it.
        i = 1;
        // Paints the data row solid white across 1001 columns, so cells left empty are white, not
        // unfilled.
        sheet.Cells[row, i, row, i + 1000].Style.Fill.PatternType = ExcelFillStyle.Solid;
        sheet.Cells[row, i, row, i + 1000].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.White);
        
        // For a repeated ticket, the ticket columns are left blank and writing starts at column
        // 18, right after the 17 ticket fields.
        if (repeatedTkt)
        {
            i = 18;
        }
        else
        {
            sheet.Cells[row, i++].SetCell(tkt.DisplayTicketNo).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.PNR).Style.Fill.BackgroundColor.SetColor(fg);
            // The issue date uses the invariant general format, so the text does not depend on the
            // server culture. A missing date leaves the cell empty.
            sheet.Cells[row, i++].SetCell(tkt.IssuedDate?.ToString("g", CultureInfo.InvariantCulture))
                .Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.FOP).Style.Fill.BackgroundColor.SetColor(fg);
            // The money fields are written as text from ToMoneyString. A missing value passes null
            // to SetCell.
            sheet.Cells[row, i++].SetCell(tkt.BaseFare?.ToMoneyString()).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.TaxTotal?.ToMoneyString()).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.Total?.ToMoneyString()).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.AlternativeTotal?.ToMoneyString()).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.GeneralizedStatus).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CarrierCode).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CommissionAmount?.ToMoneyString()).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CommissionPercent).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CommissionRate).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.PaxFirstname).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.PaxSurname).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CreditCardNumber).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CreditCardCode).Style.Fill.BackgroundColor.SetColor(fg);
        }
        
        // With no info line, only the ticket part of the row is written and the rest stays white.
        if (infoLine != null)
        {
            // The info line values follow the header order, one column each, starting where the
            // ticket part ended.
            sheet.Cells[row, i++].SetCell(infoLine.agent).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.client_user).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.date_time_arrival).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.departure_date).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.emission_date).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.fare).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.flight_date).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.gds).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.general_company).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.id_gds).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.client_name).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.notes).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.pax).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.payment_type).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.payment_type).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.penalty_fee).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.pnr).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.refund_state).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.reserve).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.taxcom).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.taxem).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.taxes).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.ticket).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.total_value).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.value_with_fare).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(infoLine.xp).Style.Fill.BackgroundColor.SetColor(bg);
        }
    }

    /// <summary>
    /// Same layout as FillInfoRow, but the light blue part holds a financial report line in 20
    /// columns. It uses its own static header flag, so each row kind writes its header once per
    /// process.
    /// </summary>
    private static void FillFinRow(DataContext context, ExcelWorksheet sheet, ref int row, GdsTicket tkt, FinancialReportAvia finLine, bool repeatedTkt)
    {
        var fg = System.Drawing.Color.LightGreen;
        var bg = System.Drawing.Color.LightBlue;
        
        var i = 1;
        // _finHeader is separate from the other two flags, so a financial header is still written
        // even after the info header was written.
        if (!_finHeader)
        {
            var bold = true;
            var header = true;
            // Same 1001-column white fill as the info row header, so the header row has a uniform
            // background past the last header.
            sheet.Cells[row, i, row, i + 1000].Style.Fill.PatternType = ExcelFillStyle.Solid;
            sheet.Cells[row, i, row, i + 1000].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.White);
            // The 17 ticket header cells fill columns 1 to 17, matching the ticket values written
            // below.
            sheet.Cells[row, i++].SetCell("Ticket", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("PNR", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Issued", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("FOP", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Base fare", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Tax total", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Total", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Alter total", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Statuses", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CarrierCode", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CommissionAmount", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CommissionPercent", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CommissionRate", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("PaxFirstname", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("PaxSurname", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CreditCardNumber", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CreditCardCode", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            // The 20 financial line headers start at column 18, in the same order as the values
            // written below.
            sheet.Cells[row, i++].SetCell("ticket_number", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("airline_number", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("base_cash_amount", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("base_credit_amount", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("commission_amount", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("commission_percentage", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("coupons_not_used", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("penalty_amount", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("tax_on_commission", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("ticket_check_digit", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("total_tax_amount", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Currency_Code", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Issue_Date", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Net_Pay", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Operator_Fee", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Payment_Type", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Operator_Net_Pay", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("PNR", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("TYPE", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("CC_FEES", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            // Advances past the header row, so the data row goes below it.
            row++;
            
            _finHeader = true;
        }
        
        // Resets the column counter after the header.
        i = 1;
        // Paints the data row solid white before filling it.
        sheet.Cells[row, i, row, i + 1000].Style.Fill.PatternType = ExcelFillStyle.Solid;
        sheet.Cells[row, i, row, i + 1000].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.White);

        // A repeated ticket skips the 17 ticket columns and starts at column 18, so only the
        // financial line is filled in.
        if (repeatedTkt)
        {
            i = 18;
        }
        else
        {
            // The ticket part matches FillInfoRow column for column, so the same ticket lines up
            // across all three row kinds.
            sheet.Cells[row, i++].SetCell(tkt.DisplayTicketNo).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.PNR).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.IssuedDate?.ToString("g", CultureInfo.InvariantCulture))
                .Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.FOP).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.BaseFare?.ToMoneyString()).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.TaxTotal?.ToMoneyString()).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.Total?.ToMoneyString()).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.AlternativeTotal?.ToMoneyString()).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.GeneralizedStatus).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CarrierCode).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CommissionAmount?.ToMoneyString()).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CommissionPercent).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CommissionRate).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.PaxFirstname).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.PaxSurname).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CreditCardNumber).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CreditCardCode).Style.Fill.BackgroundColor.SetColor(fg);
        }
        
        // With no financial line, the row has only ticket fields, or nothing at all when the
        // ticket is repeated.
        if (finLine != null)
        {
            // The financial values are written in header order, in light blue from column 18.
            sheet.Cells[row, i++].SetCell(finLine.ticket_number).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.airline_number).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.base_cash_amount).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.base_credit_amount).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.commission_amount).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.commission_percentage).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.coupons_not_used).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.penalty_amount).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.tax_on_commission).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.ticket_check_digit).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.total_tax_amount).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.Currency_Code).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.Issue_Date).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.Net_Pay).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.Operator_Fee).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.Payment_Type).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.Operator_Net_Pay).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.PNR).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.TYPE).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(finLine.CC_FEES).Style.Fill.BackgroundColor.SetColor(bg);
        }
    }
    
    /// <summary>
    /// Same layout again for a sales control line, with 31 light blue columns after the 17 ticket
    /// columns and its own static header flag.
    /// </summary>
    private static void FillSaleRow(DataContext context, ExcelWorksheet sheet, ref int row, GdsTicket tkt, SalesControlAvia saleLine, bool repeatedTkt)
    {
        var fg = System.Drawing.Color.LightGreen;
        var bg = System.Drawing.Color.LightBlue;
        
        var i = 1;
        // _saleHeader keeps the sales header to one write per process, independent of the other
        // two flags.
        if (!_saleHeader)
        {
            var bold = true;
            var header = true;
            // White background across the header row before the coloured cells.
            sheet.Cells[row, i, row, i + 1000].Style.Fill.PatternType = ExcelFillStyle.Solid;
            sheet.Cells[row, i, row, i + 1000].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.White);
            // The 17 ticket header cells in columns 1 to 17.
            sheet.Cells[row, i++].SetCell("Ticket", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("PNR", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Issued", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("FOP", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Base fare", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Tax total", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Total", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Alter total", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("Statuses", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CarrierCode", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CommissionAmount", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CommissionPercent", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CommissionRate", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("PaxFirstname", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("PaxSurname", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CreditCardNumber", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell("CreditCardCode", bold, header).Style.Fill.BackgroundColor.SetColor(fg);
            // The 31 sales line headers start at column 18. The second "Ticket" and "PNR" headers
            // here belong to the sales line, not the GDS ticket.
            sheet.Cells[row, i++].SetCell("Ticket", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Client", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("File", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Segments", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Agency_Commission", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Air_Company", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Billing_Date", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Commission_Percentage", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Emission_Date", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Invoice_Type", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Net_Amount", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Operator_Commission", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Payment_Type", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Process_Type", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Service_Code", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Ticket_Fare", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Ticket_Status", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Ticket_Tax", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Ticket_Type", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Aviacao_ID", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Commission_Doc_Date", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Commission_Doc_Number", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Commission_Total_Ticket", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Doc_Tax_Operator", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Doc_Type_Number", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Invoice_Amount_Commission", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Invoice_Service_Code", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Operator_Aviation_Tax", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("PNR", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Amount_Tax_Operator_Invoiced", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell("Doc_Date_Tax_Operator", bold, header).Style.Fill.BackgroundColor.SetColor(bg);
            // Moves below the header, so the data row does not overwrite it.
            row++;
            
            _saleHeader = true;
        }
        
        // Resets the column counter after the header.
        i = 1;
        // Paints the data row white before writing values.
        sheet.Cells[row, i, row, i + 1000].Style.Fill.PatternType = ExcelFillStyle.Solid;
        sheet.Cells[row, i, row, i + 1000].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.White);

        // A repeated ticket starts at column 18 and leaves the ticket part blank.
        if (repeatedTkt)
        {
            i = 18;
        }
        else
        {
            // The ticket part uses the same 17 columns as the other two row writers.
            sheet.Cells[row, i++].SetCell(tkt.DisplayTicketNo).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.PNR).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.IssuedDate?.ToString("g", CultureInfo.InvariantCulture))
                .Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.FOP).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.BaseFare?.ToMoneyString()).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.TaxTotal?.ToMoneyString()).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.Total?.ToMoneyString()).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.AlternativeTotal?.ToMoneyString()).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.GeneralizedStatus).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CarrierCode).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CommissionAmount?.ToMoneyString()).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CommissionPercent).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CommissionRate).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.PaxFirstname).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.PaxSurname).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CreditCardNumber).Style.Fill.BackgroundColor.SetColor(fg);
            sheet.Cells[row, i++].SetCell(tkt.CreditCardCode).Style.Fill.BackgroundColor.SetColor(fg);
        }
        
        // With no sales line, only the ticket fields are written on this row.
        if (saleLine != null)
        {
            // The sales values are written in the same order as their 31 headers, ending at column
            // 48.
            sheet.Cells[row, i++].SetCell(saleLine.Ticket).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Client).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.File).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Segments).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Agency_Commission).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Air_Company).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Billing_Date).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Commission_Percentage).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Emission_Date).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Invoice_Type).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Net_Amount).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Operator_Commission).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Payment_Type).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Process_Type).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Service_Code).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Ticket_Fare).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Ticket_Status).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Ticket_Tax).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Ticket_Type).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Aviacao_ID).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Commission_Doc_Date).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Commission_Doc_Number).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Commission_Total_Ticket).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Doc_Tax_Operator).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Doc_Type_Number).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Invoice_Amount_Commission).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Invoice_Service_Code).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Operator_Aviation_Tax).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.PNR).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Amount_Tax_Operator_Invoiced).Style.Fill.BackgroundColor.SetColor(bg);
            sheet.Cells[row, i++].SetCell(saleLine.Doc_Date_Tax_Operator).Style.Fill.BackgroundColor.SetColor(bg);
        }
    }
}
