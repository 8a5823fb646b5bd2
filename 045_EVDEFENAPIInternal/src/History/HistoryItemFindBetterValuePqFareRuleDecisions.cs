/*
 * Records the set of per-quote fare rule decisions made for an optimization session, and renders
 * them by delegating to each PqDecision's own Print. Record stores the session's GDS type together
 * with the decision array, and the renderers read both back. The GDS type is passed to every Print
 * call so each decision can be labelled for that GDS. A null or empty array renders as "No
 * decisions found."
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.API.Internal.History;

public class HistoryItemFindBetterValuePqFareRuleDecisions : HistoryItemBase
{
    private const int Id = 14115;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFindBetterValuePqFareRuleDecisions()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    /// <summary>
    /// The array is stored as given, with no copy or filtering, so a null or empty array is
    /// recorded and handled at display time.
    /// </summary>
    public static void Record(DataContext context, GdsSessionOptimization gdsSession, PqDecision[] pqDecisions)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession.GDSType,
            Decisions = pqDecisions,
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Current fare rules allowances:";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        if (data == null)
            return null;

        StringBuilder text = new();

        // The null-conditional Length gives null for a null array, and null > 0 is false, so a
        // null array and an empty array both take the else branch.
        if (data.Decisions?.Length > 0)
        {
            foreach (PqDecision v in data.Decisions)
            {
                // Each decision writes its own lines into the shared builder, in array order,
                // using the recorded GDS type.
                v.Print(text, data.Gds);
            }
        }
        else
        {
            text.AppendLine("No decisions found.");
        }

        return text.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        if (data == null)
            return null;

        StringBuilder text = new();

        if (data.Decisions?.Length > 0)
        {
            foreach (PqDecision v in data.Decisions)
            {
                // The same Print is used with html: true, so a single method produces both output
                // formats.
                v.Print(text, data.Gds, html: true);
            }
        }
        else
        {
            text.Line("No decisions found.");
        }

        return text.ToString();
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public PqDecision[] Decisions { get; set; }
    }
}
