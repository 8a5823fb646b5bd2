/*
 * Builds a processed-bookings workbook from the scheme instances started in the report period.
 * OnFetchDataAsync loads those instances, filters them by the include, exclude and completed-only
 * parameters, and groups them by scheme in _instances. GenerateEPPlusExcelDocumentPartAsync then
 * reads only that grouping: it looks up scheme names, writes a summary sheet of per-scheme counts
 * with a total row, and, unless summary only is set, adds one detail sheet per scheme. Fetching
 * must therefore run before generation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Reports.V2.Renders.Epplus;

namespace EVDEFEN.Reports.V2.ProcessedBookings;

/// <summary>
/// Bookings processed by schemes in the period: a summary sheet with the counts per scheme and,
/// unless summary only, one sheet per scheme listing its processed bookings.
/// </summary>
public class ProcessedBookingsMainPart : ReportPartBase
{
	/// <summary>
	/// Instances grouped by scheme id. Filled by the fetch step and read by the document step.
	/// </summary>
	private readonly Dictionary<Guid, List<SchemeInstance>> _instances = new();

	public ProcessedBookingsMainPart(ProcessedBookingsTemplate reportTemplate) : base(reportTemplate)
	{
	}

	private ProcessedBookingsParameters Params => ParentReport.GetParameters<ProcessedBookingsParameters>();

	protected override async Task<bool> OnFetchDataAsync(DataContext context, CancellationToken ct)
	{
		if (ParentReport.Parameters == null)
			throw new ArgumentNullException("Report parameters should be filled before data fetching");

		// Clearing keeps a repeated fetch from adding rows to the groups of an earlier one.
		_instances.Clear();
		var instances = await ObjectFabric.SearchObjectsAsync<SchemeInstance>(new List<BackendParameter>
		{
			new BackendParameter("Started", Params.Period.StartDate, BackendParameterCompareEnum.GE),
			new BackendParameter("Started", Params.Period.EndDate, BackendParameterCompareEnum.LT),
		}, context, false, ct).ConfigureAwait(false);

		var include = Params.IncludeSchemes;
		var exclude = Params.ExcludeSchemes;
		foreach (var instance in instances)
		{
			var schemeId = instance.SchemeId.ToString();
			// An empty include list admits every scheme. A non-empty one admits only the listed
			// ids, compared case-insensitively as strings. Exclusion is checked after inclusion,
			// so an id in both lists is dropped.
			if (include.Length > 0 && !include.Contains(schemeId, StringComparer.OrdinalIgnoreCase)) continue;
			if (exclude.Contains(schemeId, StringComparer.OrdinalIgnoreCase)) continue;
			// An instance with a pending NextRun has not completed. The same test fills the
			// Completed columns below.
			if (Params.CompletedOnly && instance.NextRun != null) continue;
			if (!_instances.TryGetValue(instance.SchemeId, out var list))
				_instances[instance.SchemeId] = list = new List<SchemeInstance>();
			list.Add(instance);
		}
		// False when no instance survives the filters.
		return _instances.Count > 0;
	}

	public override async Task GenerateEPPlusExcelDocumentPartAsync(DataContext context, ExcelPackage package, CancellationToken ct)
	{
		var names = new Dictionary<Guid, string>();
		foreach (var schemeId in _instances.Keys)
		{
			// Takes the highest Version of the scheme. A scheme that is not found is shown by its
			// id.
			names[schemeId] = (await ObjectFabric.SearchObjectsAsync<Scheme>(new List<BackendParameter>
			{
				new BackendParameter("Id", schemeId, BackendParameterCompareEnum.EQ),
				new BackendParameter("Version", "DESC", BackendParameterCompareEnum.OrderByClause),
				new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
			}, context, false, ct).ConfigureAwait(false)).FirstOrDefault()?.Name ?? schemeId.ToString();
		}

		var (summaryName, _) = GetNameAndLink("Summary");
		var summary = package.Workbook.Worksheets.Add(summaryName);
		// FillHeader uses rows 1 to 3 and returns 5, so the column captions go on row 5 and the
		// data starts on row 6.
		var row = FillHeader(summary, "Processed bookings");
		summary.Cells[row, 1].SetCell("Scheme", true, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
		summary.Cells[row, 2].SetCell("Instances", true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
		summary.Cells[row, 3].SetCell("Bookings", true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
		summary.Cells[row, 4].SetCell("Completed", true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
		summary.Cells[row, 1, row, 4].Style.Fill.PatternType = ExcelFillStyle.Solid;
		summary.Cells[row, 1, row, 4].Style.Fill.BackgroundColor.SetColor(Color.LightGray);
		var first = row + 1;
		// Schemes with the most instances come first. The detail sheets below use the same order.
		foreach (var scheme in _instances.OrderByDescending(x => x.Value.Count))
		{
			row++;
			summary.Cells[row, 1].SetCell(names[scheme.Key], ExcelBorderStyle.Thin);
			summary.Cells[row, 2].SetCell(scheme.Value.Count, ExcelBorderStyle.Thin, "# ##0");
			// Bookings counts distinct MainItemId values. A booking processed three times by one
			// scheme counts 3 instances but 1 booking.
			summary.Cells[row, 3].SetCell(scheme.Value.Select(x => x.MainItemId).Distinct().Count(), ExcelBorderStyle.Thin, "# ##0");
			summary.Cells[row, 4].SetCell(scheme.Value.Count(x => x.NextRun == null), ExcelBorderStyle.Thin, "# ##0");
		}
		row++;
		summary.Cells[row, 1].SetCell("Total", true, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
		// With three schemes on rows 6 to 8, the total row 9 holds, for example, SUM(B6:B8), so
		// the workbook computes the totals itself.
		for (var col = 2; col <= 4; col++)
			summary.Cells[row, col].SetCellFormula($"SUM({summary.Cells[first, col].Address}:{summary.Cells[row - 1, col].Address})",
				bold: true, alignment: ExcelHorizontalAlignment.Right, format: "# ##0");
		summary.Cells[1, 1, row, 4].AutoFitColumns();

		if (Params.SummaryOnly)
			return;

		foreach (var scheme in _instances.OrderByDescending(x => x.Value.Count))
		{
			ct.ThrowIfCancellationRequested();
			var (sheetName, _) = GetNameAndLink(names[scheme.Key]);
			// Truncating to 28 characters leaves room for suffixes up to "-99" within Excel's
			// 31-character sheet-name limit. Two schemes both named "Refund" give sheets "Refund"
			// and "Refund-2".
			var baseName = sheetName.Length > 28 ? sheetName.Substring(0, 28) : sheetName;
			for (var n = 2; package.Workbook.Worksheets.Any(x => x.Name == sheetName); n++)
				sheetName = $"{baseName}-{n}";
			var sheet = package.Workbook.Worksheets.Add(sheetName);
			row = FillHeader(sheet, names[scheme.Key]);
			sheet.Cells[row, 1].SetCell("Booking", true, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
			sheet.Cells[row, 2].SetCell("Started", true, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
			sheet.Cells[row, 3].SetCell("State", true, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
			sheet.Cells[row, 4].SetCell("Completed", true, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
			sheet.Cells[row, 1, row, 4].Style.Fill.PatternType = ExcelFillStyle.Solid;
			sheet.Cells[row, 1, row, 4].Style.Fill.BackgroundColor.SetColor(Color.LightGray);
			foreach (var instance in scheme.Value.OrderBy(x => x.Started))
			{
				row++;
				sheet.Cells[row, 1].SetCell(instance.MainItemId, ExcelBorderStyle.Thin);
				// Start times are shown in back-office time. The backslash escapes the space in
				// the Excel number format.
				sheet.Cells[row, 2].SetCell(instance.Started?.ToBackOfficeTime(), ExcelBorderStyle.Thin, "DD/MM/YY\\ HH:MM");
				sheet.Cells[row, 3].SetCell(instance.State.ToString(), ExcelBorderStyle.Thin);
				sheet.Cells[row, 4].SetCell(instance.NextRun == null ? "yes" : "no", ExcelBorderStyle.Thin);
			}
			sheet.Cells[1, 1, row, 4].AutoFitColumns();
		}
	}

	private int FillHeader(ExcelWorksheet sheet, string title)
	{
		sheet.Cells[1, 1].SetCell(title, true, true).Style.Font.Size = 13;
		sheet.Cells[2, 1].SetCell("Generated: " + DateTimeHelper.BackOfficeNow.ToString("D", GlobalSettings.BackofficeCulture));
		// The period end is exclusive, matching the LT filter in the fetch, so one minute is
		// subtracted before display. An end of 1 February 00:00 is shown as 31 January.
		sheet.Cells[3, 1].SetCell("Period: " +
			Params.Period.LocalStartDate?.ToString("D", GlobalSettings.BackofficeCulture) + " - " +
			Params.Period.LocalEndDate?.AddMinutes(-1).ToString("D", GlobalSettings.BackofficeCulture), true);
		// Row 4 is left blank as a gap between the header and the table.
		return 5;
	}
}
