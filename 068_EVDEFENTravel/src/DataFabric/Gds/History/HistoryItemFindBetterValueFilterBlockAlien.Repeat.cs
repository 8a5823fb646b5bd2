/*
 * Records and renders a history entry for when the filter rejected every fare evaluation in one
 * office (pcc) after the reservation was rebooked to another class. Record stores the GDS type,
 * pcc and a last-try flag. The three Show methods read that Data back and build a plain title,
 * text details or HTML details. The last-try flag changes the recorded class, the prefix, the HTML
 * style, and whether the "keep trying" line appears.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueFilterBlockAlien : HistoryItemBase
{
    private const int Id = 4089;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Solve;

    public HistoryItemFindBetterValueFilterBlockAlien()
        : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// The class passed to the base constructor is Solve, but a last-try event is recorded as
    /// Warning instead. For example, lastTry=true gives Warning, and lastTry=false gives Solve.
    /// </summary>
    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, bool lastTry)
    {
        return Record(context, Id, lastTry ? WorkHistoryItemClassEnum.Warning : ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Pcc = pcc, LastTry = lastTry });
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public bool LastTry { get; set; }
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Without stored data the title falls back to the same sentence with no office prefix.
        if (data == null) return "All fare evaluations were rejected by the filter.";

        string countryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context);
        // The country suffix is added only for a non-blank code, so the title never shows empty
        // parentheses. "FR" becomes " (FR)", and null or whitespace becomes "".
        string country = string.IsNullOrWhiteSpace(countryCode) ? "" : $" ({countryCode})";
        return $"{GdsSession.PccName(data.Gds)} '{data.Pcc}'{country}: All fare evaluations were rejected by the filter.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        var sb = new StringBuilder();
        if (data.LastTry) sb.Append("ATTENTION! ");
        sb.Append("Reservation was rebooked to another reservation class but ");
        sb.Append(GdsSession.PqName(data.Gds));
        sb.AppendLine(" could not be created.");

        // The retry hint appears only while more attempts remain. On the last try, the
        // "ATTENTION!" prefix replaces it.
        if (!data.LastTry)
        {
            sb.Append("Keep trying to create new ");
            sb.Append(GdsSession.PqName(data.Gds));
            sb.Append(" in another ");
            sb.Append(GdsSession.PccName(data.Gds));
            sb.AppendLine(".");
        }

        return sb.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        var sb = new StringBuilder();
        // The first line is styled as Attention on the last try and as Regular otherwise, matching
        // the text prefix.
        HistoryHtmlStringBuilderHelper.LineStart(sb, 0, data.LastTry ? HistoryHtmlStyleEnum.Attention : HistoryHtmlStyleEnum.Regular);
        if (data.LastTry) sb.Append("ATTENTION! ");
        sb.Append("Reservation was rebooked to another reservation class but ");
        sb.Append(GdsSession.PqName(data.Gds));
        sb.Append(" could not be created.");
        HistoryHtmlStringBuilderHelper.LineEnd(sb);

        if (!data.LastTry)
        {
            // The handle returned by LineStart is what closes this second line, unlike the first
            // line, which is closed through sb.
            var p = HistoryHtmlStringBuilderHelper.LineStart(sb, 0);
            sb.Append("Keep trying to create new ");
            sb.Append(GdsSession.PqName(data.Gds));
            sb.Append(" in another ");
            sb.Append(GdsSession.PccName(data.Gds));
            sb.Append('.');
            HistoryHtmlStringBuilderHelper.LineEnd(p);
        }

        return sb.ToString();
    }
}
