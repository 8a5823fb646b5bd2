/*
 * Counts GDS function calls per local day and writes them to Excel: OnFetchDataAsync runs one
 * grouped query over wslog for the report period and fills _data by GDS name, then
 * GenerateEPPlusExcelDocumentPartAsync writes one worksheet per name. The fetch must run first,
 * since rendering reads _data without a null check.
 */
using System.Data;
using System.Data.Common;
using System.Drawing;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Reports.V2.Renders.Epplus;

namespace EVDEFEN.Reports.V2.GdsFunctionCallStat;

public class GdsFunctionCallStatMainPart : ReportPartBase
{
	public GdsFunctionCallStatMainPart(GdsFunctionCallStatTemplate reportTemplate) : base(reportTemplate) { }

	/// <summary>
	/// One query row: the calls and failed calls of one function on one local day.
	/// </summary>
	private class FuncCallData
	{
		public DateTime Date { get; set; }
		public string FuncName { get; set; }
		public int CallCount { get; set; }
		public int FailCallCount { get; set; }
	}

	/// <summary>
	/// Rebuilt on each fetch; each list keeps the query order, date first, then descending call
	/// count.
	/// </summary>
	private Dictionary<string, List<FuncCallData>> _data;
	/// <summary>
	/// Read from the parent report on every access.
	/// </summary>
	private GdsFunctionCallStatParameters Params => ParentReport.GetParameters<GdsFunctionCallStatParameters>();

	protected override async Task<bool> OnFetchDataAsync(DataContext context, CancellationToken ct)
	{
		_data = [];
		DbConnection sqlConnection = await GetConnectionAsync(context, ct);
		if (sqlConnection.State != ConnectionState.Open) await sqlConnection.OpenAsync(ct);

		string tz = GlobalSettings.BackofficeTimezoneId;

		// The GDS name is the word between a dot and ".com" in the url. Accesstime is shifted to
		// the back-office zone, so both the day and the half-open range start <= time < end are
		// local. Only rows whose ok is false count as failures.
		await using DbCommand command = sqlConnection.Command($@"
select substring(url from '\.(\w+)\.com') as gds, ((accesstime at time zone '{tz}')::date ) date, 
 functionname, 
count(*) count,count(*) filter (where not ok) fail_count
from wslog
where (accesstime at time zone '{tz}')>=:start and (accesstime at time zone '{tz}')<:end --and substring(url from '\.(\w+)\.com') in (:gds)
group by substring(url from '\.(\w+)\.com'), (accesstime at time zone '{tz}')::date, 
functionname	
order by gds, (accesstime at time zone '{tz}')::date,count desc, functionname

")
			.Parameter(":start", Params.Period.StartDate)
			.Parameter(":end", Params.Period.EndDate);

		await using DbDataReader r = await command.ExecuteReaderAsync(ct);
		while (await r.ReadAsync(ct))
		{
			// A url with no match yields a null gds, which ToString turns into an empty key; all
			// such rows share one list and land on a sheet named "Unk".
			if (!_data.ContainsKey(r["gds"].ToString()!))
				_data[r["gds"].ToString()!] = [];
			// Convert.ToInt32 throws an OverflowException for a count above int.MaxValue.
			_data[r["gds"].ToString()!].Add(new FuncCallData
			{
				Date = r.GetFieldValue<DateTime>(r.GetOrdinal("date")), // Npgsql 10 gives DateOnly for a date column
				FuncName = r["functionname"].ToString(),
				CallCount = Convert.ToInt32(r["count"]),
				FailCallCount = Convert.ToInt32(r["fail_count"])
			});
		}

		// False when the period has no log rows at all.
		return _data.Keys.Any();
	}

	public override Task GenerateEPPlusExcelDocumentPartAsync(DataContext context, ExcelPackage package, CancellationToken ctx)
	{
		foreach (KeyValuePair<string, List<FuncCallData>> data in _data)
		{
			ExcelWorksheet worksheet = package.Workbook.Worksheets.Add(string.IsNullOrWhiteSpace(data.Key) ? "Unk" : data.Key.Capitalize());
			// The header sits on row 5 in columns B to E, and data starts on row 6.
			const byte k = 5;
			int i = k;

			// header
			worksheet.Cells[k, 2].SetCell("Date", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
			worksheet.Cells[k, 3].SetCell("Function", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
			worksheet.Cells[k, 4].SetCell("Count", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
			worksheet.Cells[k, 5].SetCell("Fail count", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
			i++;

			// data
			foreach (var dates in data.Value.GroupBy(x => x.Date))
			{
				foreach (FuncCallData calls in dates.OrderByDescending(x => x.CallCount))
				{
					worksheet.Cells[i, 2].SetCell(dates.Key, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin, "DD/MM/YY");
					worksheet.Cells[i, 3].SetCell(calls.FuncName, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
					worksheet.Cells[i, 4].SetCell(calls.CallCount, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
					worksheet.Cells[i, 5].SetCell(calls.FailCallCount, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
					i++;
				}
			}

			// set auto width
			worksheet.Column(2).AutoFit();
			worksheet.Column(3).AutoFit();
			worksheet.Column(4).AutoFit();
			worksheet.Column(5).AutoFit();
		}

		return Task.CompletedTask;
	}

	private static readonly ILogger _logger = Log.Logger.ForContext<GdsFunctionCallStatMainPart>();
}
