/*
 * Builds a one-sheet Excel workbook of bookings that were sent a "Possible optimization for" email
 * during yesterday's report period while their GDS price quote has no brand. GetResultAsync opens
 * a read-only connection and runs one PostgreSQL query bound to the period's start and end. It
 * writes one row per result under a styled two-column header and returns the workbook in a
 * MemoryStream marked as a file result.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using EVDEFEN.Tasks;
using EVDEFEN.Reports.V2.Renders.Epplus;
using BrivoLio;
using OfficeOpenXml;
using static BrivoLio.ObjectFabric;
using System.Data.Common;
using OfficeOpenXml.Drawing.Chart;
using OfficeOpenXml.Style;
using BrivoLio.Settings;



namespace EVDEFEN.Tasks.Demo
{
    public class NotBrandedBookings : ICommonServiceTask
    {
        public async Task<(string, CommonTaskResultTypeEnum, MemoryStream, bool)> GetResultAsync(DataContext context, string commonData, CancellationToken ct)
        {
            MemoryStream ms = new MemoryStream();


            // EPPlus will not create packages until a license context is set; this static setting
            // applies to the whole process, not just this package.
            ExcelPackage.LicenseContext = LicenseContext.Commercial;

            using (var package = new ExcelPackage())
            {
                var mainSheet = package.Workbook.Worksheets.Add("PNRs");


                mainSheet.Cells[1, 1].SetCell("PNR", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                   .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(0x44, 0x54, 0x6a));
                mainSheet.Cells[1, 1].Style.Font.Color.SetColor(Color.FromArgb(0xf2, 0xf2, 0xf2));

                mainSheet.Cells[1, 2].SetCell("Opt email sent", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                   .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(0x44, 0x54, 0x6a));
                mainSheet.Cells[1, 2].Style.Font.Color.SetColor(Color.FromArgb(0xf2, 0xf2, 0xf2));



                // Row 1 holds the headers, so data starts at row 2 and moves down one row per
                // reader row.
                int row = 2;

                // Both SQL parameters come from this period, but the file name is built separately
                // from the back-office clock minus one day.
                var period = ReportPeriodHelper.GetPeriod(ReportPeriodHelper.GenerationPeriodEnum.WholeYesterday, GlobalSettings.BackofficeCulture, true);
                var fileName = "NotBandedBookings_" + DateTimeHelper.BackOfficeNow.AddDays(-1).ToString("yyyyMMdd") + ".xlsx";



                await using (var conn = DefaultDbBackend.CreateReadOnlyConnection())
                {
                    if (conn.State != ConnectionState.Open) await conn.OpenAsync(ct).ConfigureAwait(false);

                    await using (var cmd = conn.CreateCommand()
                        .Parameter("@start", period.Item1)
                       .Parameter("@end", period.Item2))
                    {

                        // Zero removes the command timeout, so only the cancellation token can
                        // stop a long-running query.
                        cmd.CommandTimeout = 0;


                        // optbooks picks the emails created within the period, with both ends
                        // inclusive. The main query keeps quotes with a null brand that have at
                        // least one flight segment in the JSON array with BrandCodeMatched
                        // 'false', no BrandCode and a carrier outside the listed codes. The
                        // pattern '(.*)\/' keeps everything before the last slash, so 'ABC123/2'
                        // becomes 'ABC123'. Grouping by gdsbookingid gives one row per booking id,
                        // dated by its earliest matching email.
                        cmd.CommandText = $@"

with optbooks as (
select
	bookingid,
	created
from
	email
where
	subject like '%Possible optimization for%'
	and created >= @start
	and created <= @end 
	--and bookingid like '%RAPVJM%'
	) 
	
	select
	substring(pq.gdsbookingid from '(.*)\/') as pnr ,
	min(optbooks.created) as optdate
from
	gdspq pq
inner join optbooks on
	pq.gdsbookingid = optbooks.bookingid
where pq.brand is null 
	and
	(
		select count(*)
	from
		json_array_elements(pq.flightsegmentvalueddescriptorjson::json)
	where
		value::json->>'BrandCodeMatched' = 'false'
		and value::json->>'BrandCode' is null
		and value::json->>'CarrierCode' not in ('B6',
		'4O',
		'SY')
		) > 0
		group by pq.gdsbookingid
		order by min(optbooks.created)



";




                        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

                        while (await reader.ReadAsync(ct).ConfigureAwait(false))
                        {
                            mainSheet.Cells[row, 1].SetCell(reader[0], false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                            // The query returns UTC times, so each one is converted to back-office
                            // time before it is formatted.
                            mainSheet.Cells[row, 2].SetCell(DateTimeHelper.UtcToBackOfficeTime(Convert.ToDateTime(reader[1])), false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin, "DD/MM/YYYY hh:mm");
                            row++;
                        }



                    }


                    mainSheet.Calculate();
                    mainSheet.Column(1).AutoFit();
                    mainSheet.Column(2).AutoFit();
                    package.SaveAs(ms);
                    await ms.FlushAsync(ct).ConfigureAwait(false);

                    // The stream is returned without being disposed, so the caller owns it.
                    return (fileName, CommonTaskResultTypeEnum.File, ms, false);
                }

            }
        }

        public string Name => "Booking without Brand";
    }
}
