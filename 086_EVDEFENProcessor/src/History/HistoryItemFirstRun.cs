/*
 * Records the first time a reservation is processed by the current scheme, keeping the PNR and
 * back-office id. These are shown either as plain text or as an HTML table. Record and RecordAsync
 * build the same payload and differ only in how it is written.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History;

public class HistoryItemFirstRun : HistoryItemBase
{
    public class Data
    {
        public string Pnr { get; set; }

        public string BackOfficeId { get; set; }
    }

    #region Static

    private const int Id = 1068;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    public static void Record(DataContext context, string pnr, string backofficeId)
    {
        FastRecord(context, Id, ItemClass, null, new Data { Pnr = pnr, BackOfficeId = backofficeId });
    }

    public static Task RecordAsync(DataContext context, string pnr, string backofficeId, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, ItemClass, null, new Data { Pnr = pnr, BackOfficeId = backofficeId }, ct);
    }

    #endregion

    public HistoryItemFirstRun() : base(Id, ItemClass) { }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "The first processing of the reservation by this scheme.";
    }

    /// <summary>
    /// Each value is printed only when it is non-null. A line break is added only when both are
    /// present, for example 'PNR: ABC123' followed by 'BackofficeID: 77' on the next line.
    /// </summary>
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;

        var text = new StringBuilder();
        if (data.Pnr is not null)
            text.AppendFormat("PNR: {0}", data.Pnr);
        if (data.BackOfficeId is not null)
        {
            if (text.Length > 0) text.AppendLine();
            text.AppendFormat("BackofficeID: {0}", data.BackOfficeId);
        }
        return text.ToString();
    }

    /// <summary>
    /// Uses the same null checks, but puts each value in its own row of a two-column table, with a
    /// slightly different label for the back-office id.
    /// </summary>
    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;

        var text = new StringBuilder();
        var table = new TextTable(null, "", "");

        if (data.Pnr is not null)
            table.Add("PNR:", data.Pnr);
        if (data.BackOfficeId is not null)
            table.Add("Backoffice ID:", data.BackOfficeId);
        table.PrintHtml(text);

        return text.ToString();
    }
}
