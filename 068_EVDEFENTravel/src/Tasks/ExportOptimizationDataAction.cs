/*
 * Builds a semicolon-separated CSV of the previous day's booking cost optimizations and queues it
 * as a mail attachment. OnDoActionAsync computes the day window. PrepareDataAsync reads
 * gdsbookingcostschangefact rows into OptimizationDataRow objects, CreateCsv serializes them into
 * a MemoryStream, and the bytes go into an Email saved through the data context. After a
 * successful save, the delivery addresses are written to the Current setting that
 * ExportOptimizationDataTask compares against to decide whether to run outside its schedule. On
 * failure the action retries every 15 minutes until more than four hours have passed since the
 * work item's PostponedUntil time.
 */
using NodaTime.Text;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Tasks;

using Serilog;

/// <summary>
///    Generate data export (CSV) for optimization and send result mail 
/// </summary>
public class ExportOptimizationDataAction : ActionBase
{
    public ExportOptimizationDataAction()
        : base(typeof(TaskActionResultAnswer))
    {
    }

    public override bool HasProperties => false;

    public ReportGenerationPeriodEnum GenerationPeriod { get; set; }

    /// <summary>
    /// Passed unchanged to Email.To; a blank value makes the action finish without sending
    /// anything.
    /// </summary>
    public string DeliveryAddresses { get; set; }

    public override async Task<ActionStateEnum> OnDoActionAsync(
        ActionResultAnswer result,
        DataContext context,
        CancellationToken ct)
    {
        // The pushed business context carries the work item type and id for the length of the
        // action; the finally block pops it, so every exit path, including the early return,
        // restores it.
        _ = context.PushBusinessContext($"Export optimization data task. Instance type=\"{result.WorkItem.GetType()
            .Name}\"; InstranceId=\"{result.WorkItem
            .Id}\"");
        try
        {
            // Blank recipients end the run as Complete with only a warning: no mail is built, no
            // retry is scheduled, and the Current addresses setting keeps its old value.
            if (string.IsNullOrWhiteSpace(DeliveryAddresses))
            {
                Log.ForContext<ExportOptimizationDataAction>().Warning("ExportOptimizationDataAction DeliveryAddresses is empty");
                return ActionStateEnum.Complete;
            }

            // endDate is midnight at the start of today in back-office time and startDate is
            // midnight a day earlier; with the query's >= start and < end bounds, a run at any
            // hour covers exactly the previous calendar day.
            var endDate = DateTimeHelper.BackOfficeNow.Date;
            // yesterday
            var startDate = endDate.AddDays(-1);
            var data = await PrepareDataAsync(context, startDate, endDate, ct).ConfigureAwait(false);

            var csvDataStream = CreateCsv(data);

            // Disposes the MemoryStream on exit; ToArray has already copied its bytes into the
            // attachment by then.
            await using var _ = csvDataStream;
            // sending email with result attached
            var email = new Email
            {
                To = DeliveryAddresses,
                Subject = "Optimization Data Export",
                HtmlBody = "<b>Data Export</b>",
                PlainBody = "Data Export",
                AttachmentFileName = "optimizationdata.csv",
                EmailType = EmailTypeEnum.DataExportSentReportAutomatically,
                Attachment = csvDataStream.ToArray()
            };
            await email.SaveAsync(context, false, ct).ConfigureAwait(false);
            // Recorded only after the mail is saved, so ExportOptimizationDataTask keeps seeing a
            // mismatch, and keeps running outside its schedule, until a send to newly configured
            // addresses succeeds.
            TaskSchedulerSettings.TaskSchedulerSettings_ExportOptimizationDataCurrent_DeliveryAddresses =
                DeliveryAddresses;
        }
        catch (Exception err)
        {
            // Retry window: if PostponedUntil was 10:00 and this failure happens at 14:30, 4.5
            // hours exceed the limit, so NextRun is cleared and the action ends in Error; a
            // failure at 12:00 sets NextRun to 12:15 and still returns Complete.
            Log.ForContext<ExportOptimizationDataAction>().Error(err, "ExportOptimizationDataAction error");
            // If did't succeed for 4 hours, give up
            if ((DateTime.UtcNow - result.WorkItem.PostponedUntil!.Value).TotalHours > 4)
            {
                ((TaskActionResultAnswer)result).NextRun = null;
                return ActionStateEnum.Error;
            }
            ((TaskActionResultAnswer)result).NextRun = DateTime.UtcNow.AddMinutes(15);
        }
        finally
        {
            context.PopBusinessContext();
        }

        return ActionStateEnum.Complete;
    }

    protected override string DefaultTitle => "Export optimization data";

    /// <summary>
    /// Runs the query for the half-open range [startDate, endDate) and maps each row; all rows
    /// share one ReportDate captured before reading, and no matching rows give an empty list.
    /// </summary>
    private async Task<List<OptimizationDataRow>> PrepareDataAsync(DataContext context, DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        var ret = new List<OptimizationDataRow>();
        var now = DateTime.UtcNow;

        // profit negates increase, so a cost drop of 50 shows as profit 50. Each subquery looks
        // for a gdsrebookingfact row for the same booking, with matching currency and profit,
        // whose rebooked time lies within two minutes either side of changed; limit 1 takes the
        // first such row, and no match yields NULL.
        const string Sql = @"

SELECT grccf.bookingid, 
        grccf.changed, 
        grccf.currency, 
        -1*grccf.increase as profit, 
        grccf.issuingcarrier, 
        grccf.changetype, 
        (select pcc from gdsrebookingfact grf where grf.bookingid=grccf.bookingid and grf.profitcurrency=grccf.currency and grf.profitvalue=-1*grccf.increase and grccf.changed>(grf.rebooked - time '00:02:00') and grccf.changed<(grf.rebooked + time '00:02:00') limit 1) as pcc,
        (select alienpcc from gdsrebookingfact grf where grf.bookingid=grccf.bookingid and grf.profitcurrency=grccf.currency and grf.profitvalue=-1*grccf.increase and grccf.changed>(grf.rebooked - time '00:02:00') and grccf.changed<(grf.rebooked + time '00:02:00') limit 1) as alienpcc
FROM gdsbookingcostschangefact grccf
WHERE changetype in ('Email', 'Rebook') and
    changed >= @startdate and changed < @enddate
";

        await using var conn = ObjectFabric.DefaultDbBackend.Connection;
        await using var cmd = conn
            .Command(Sql)
            .Parameter("@startdate", startDate)
            .Parameter("@enddate", endDate);
        // Opens the connection only when it comes back closed, so an already open connection is
        // used as is.
        if (conn.State != ConnectionState.Open)
        {
            await conn.OpenAsync(ct);
        }
        await using var rdr = await cmd.ExecuteReaderAsync(ct);
        while (await rdr.ReadAsync(ct))
        {
            // The stored booking id encodes the PNR, GDS and home PCC, which fill the Pnr and Gds
            // columns and the Pcc fallback.
            GdsBooking.DecodeId(rdr["bookingid"].ToString(), out string pnr, out DateTime? bookDate, out var gds, out var homePcc);
            // NULL handling per column: changed becomes DateTime.MinValue, text columns become
            // empty, profit becomes 0, alienpcc becomes "False", and pcc falls back to the decoded
            // home PCC or empty. changed is tagged as UTC so its round-trip O format ends in Z.
            ret.Add(new OptimizationDataRow
            {
                ReportDate = now,
                Gds = gds.ToString(),
                Pnr = pnr,
                OptimizedOn = rdr["changed"] == DBNull.Value ? DateTime.MinValue : DateTime.SpecifyKind(Convert.ToDateTime(rdr["changed"]), DateTimeKind.Utc),
                OptimizationType = rdr["changetype"] == DBNull.Value ? string.Empty : rdr["changetype"].ToString(),
                IssuingCarrier = rdr["issuingcarrier"] == DBNull.Value ? "" : rdr["issuingcarrier"].ToString(),
                Currency = rdr["currency"] == DBNull.Value ? string.Empty : rdr["currency"].ToString(),
                OptimizedAmount = rdr["profit"] == DBNull.Value ? 0 : Convert.ToDouble(rdr["profit"]),
                AlienPcc = rdr["alienpcc"] == DBNull.Value ? false.ToString() : rdr["alienpcc"].ToString(),
                Pcc = rdr["pcc"] == DBNull.Value ? homePcc ?? string.Empty : rdr["pcc"].ToString()
            });
        }
        return ret;
    }

    /// <summary>
    /// Writes a header and one line per row with ';' separators; ReportDate and OptimizedOn use the
    /// round-trip O format, and the column order, with Pcc before AlienPcc, must stay the same in
    /// the header and row lines.
    /// </summary>
    private MemoryStream CreateCsv(List<OptimizationDataRow> data)
    {
        var stream = new MemoryStream();

        using (var wtr = new StreamWriter(stream))
        {
            wtr.WriteLine("ReportDate;Gds;Pnr;OptimizedOn;OptimizationType;IssuingCarrier;Currency;OptimizedAmount;Pcc;AlienPcc");
            foreach (var row in data)
            {
                wtr.WriteLine($"{row.ReportDate:O};{row.Gds};{row.Pnr};{row.OptimizedOn:O};{row.OptimizationType};{row.IssuingCarrier};{row.Currency};{row.OptimizedAmount};{row.Pcc};{row.AlienPcc}");
            }
            // Leaving the using block after the return disposes the writer, which flushes buffered
            // text into the stream and closes it; the caller still reads it with ToArray, which
            // works on a closed MemoryStream.
            return stream;
        }

    }

    /// <summary>
    /// Values for one CSV line, filled in PrepareDataAsync and written field by field in CreateCsv.
    /// </summary>
    private class OptimizationDataRow
    {
        public DateTime ReportDate { get; set; }
        public string Gds { get; set; }
        public string Pnr { get; set; }
        public DateTime OptimizedOn { get; set; }
        public string OptimizationType { get; set; }
        public string IssuingCarrier { get; set; }
        public string Currency { get; set; }
        public double OptimizedAmount { get; set; }
        public string AlienPcc { get; set; }
        public string Pcc { get; set; }
    }
}
