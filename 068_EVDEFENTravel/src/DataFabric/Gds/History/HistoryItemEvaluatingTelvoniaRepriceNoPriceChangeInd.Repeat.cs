/*
 * Records and renders a Pricing-class history event for prices that were cloned from the last
 * stored fares, with a caller-supplied reason as the title prefix. Record stores the GDS type,
 * PCC, cloned evaluations and prefix through FastRecord. ShowDetails and ShowHtmlDetails both list
 * the evaluations through DisplayNdcEvaluations, in plain text or HTML.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.Support;
using BrivoLio.Support.Extensions;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemEvaluatingTelvoniaRepriceNoPriceChangeInd : HistoryItemBase
{
    private const int Id = 4079;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Pricing;
    public HistoryItemEvaluatingTelvoniaRepriceNoPriceChangeInd() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// gdsSession may be null; the GDS type is then stored as 0.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, string pcc, GdsEvaluation[] prices, string titlePrefix)
    {
        FastRecord(context, Id, ItemClass, gdsSession,
            new Data
            {
                Gds = gdsSession?.GDSType ?? 0,
                Pcc = pcc,
                Prices = prices,
                TitlePrefix = titlePrefix
            });
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public GdsEvaluation[] Prices { get; set; }
        public string TitlePrefix { get; set; }
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        // For example, prefix "Reprice gave no change" and 3 prices give "Reprice gave no change,
        // so 3 prices have been cloned from last Stored Fares."
        return $"{pr.TitlePrefix}, so {pr.Prices.Length} prices have been cloned from last Stored Fares.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        if (pr == null) return null;
        var title = GdsSession.PccName(pr?.Gds ?? 0);

        var sb = new StringBuilder();
        sb.AppendLine().AppendLine("Cloned proces:");
        // All display flags are used here, not the Brief default of the helper.
        sb.AppendLine(DisplayNdcEvaluations(pr.Prices, GdsPQ.DisplayFlags.All));

        return sb.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        if (pr == null) return null;
        var title = GdsSession.PccName(pr?.Gds ?? 0);

        var sb = new StringBuilder();
        sb.AppendLine().AppendLine("Cloned prices:</br>");
        // The trailing true selects DisplayHtml for each evaluation and the "</br>" form of the
        // group header.
        sb.AppendLine(DisplayNdcEvaluations(pr.Prices, GdsPQ.DisplayFlags.All, true));

        return sb.ToString();
    }

    /// <summary>
    /// Groups the evaluations by NdcReshopOfferId. For each group it writes a "From PQ=" header
    /// that uses the second '|'-separated part of the key, then each evaluation's display text
    /// followed by an empty line. A null sequence gives null.
    /// </summary>
    protected static string DisplayNdcEvaluations(IEnumerable<GdsEvaluation> values,
        GdsPQ.DisplayFlags options = GdsPQ.DisplayFlags.Brief, bool useHtml = false)
    {
        if (values == null) return null;

        var sb = new StringBuilder();
        var x = values.GroupBy(g => g.NdcReshopOfferId).ToArray();
        foreach (var group in x)
        {
            // A null key yields no PQ name, so its group is listed without a header; for example,
            // key "x|PQ2|y" gives "From PQ=PQ2".
            var pqName = group.Key?.SplitToArray('|')?[1];
            if (pqName != null)
            {
                if (useHtml)
                    sb.AppendLine($"From PQ={pqName}</br>");
                else
                    sb.AppendLine($"From PQ={pqName}");
            }
            foreach (var ev in group)
            {
                sb.AppendLine(useHtml ? ev.DisplayHtml(options) : ev.Display(options));
                sb.AppendLine();
            }
        }

        return sb.ToString();
    }
}
