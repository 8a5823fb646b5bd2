/*
 * Records that no fare rule could be obtained for a fare component of a stored price quote, and
 * renders a note that optimization will treat that rule as permitting all refunds and exchanges.
 * Record captures the GDS type, quote tattoo, component text and error into Data for FastRecord,
 * and the render methods read it back with GetData<Data>. The assumption sentence is written
 * before the payload is checked, so the details are never empty even when data is null. Each
 * payload field is printed only when it is not null, empty or whitespace.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.API.Internal.History;

public class HistoryItemFindBetterValueNoFareRule : HistoryItemBase
{
    /// <summary>
    /// Id 14113 ties recorded events to this renderer. The related FindBetterValue items use
    /// neighbouring ids from 14114 to 14117.
    /// </summary>
    private const int Id = 14113;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFindBetterValueNoFareRule()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    /// <summary>
    /// gdsSession, pq and fareComponent are dereferenced, so they must be non-null. error may be
    /// null or blank, in which case no error line is shown.
    /// </summary>
    public static void Record(DataContext context, GdsSessionOptimization gdsSession, GdsStoredPqBase pq, GdsFareComponent fareComponent, string error)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession.GDSType,
            PqTattoo = pq.Tattoo,
            Component = fareComponent.ToString(),
            Error = error
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        // The title is fixed and does not depend on the payload.
        return "Fare Rule is unavailable.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        StringBuilder text = new();
        text.AppendLine("Optimization attempts will assume the fare rule permits all refunds and exchanges.");

        if (data != null)
        {
            if (!string.IsNullOrWhiteSpace(data.PqTattoo))
                text.Append(GdsSession.PqName(data.Gds)).Append(" tattoo: ").AppendLine(data.PqTattoo);

            if (!string.IsNullOrWhiteSpace(data.Component))
                text.Append("Pricing component: ").AppendLine(data.Component);

            if (!string.IsNullOrWhiteSpace(data.Error))
                text.AppendLine(data.Error);
        }

        return text.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        StringBuilder text = new();
        text.Line("Optimization attempts will assume the fare rule permits all refunds and exchanges.");

        if (data != null)
        {
            if (!string.IsNullOrWhiteSpace(data.PqTattoo))
                text.LineStart()
                    .Append(GdsSession.PqName(data.Gds))
                    .Append(" tattoo: ")
                    .Append(data.PqTattoo)
                    .LineEnd();

            // In HTML the component text is set in bold, while in plain text it follows the label
            // unchanged.
            if (!string.IsNullOrWhiteSpace(data.Component))
                text
                    .LineStart()
                    .Append("Pricing component: ")
                    .Text(HistoryHtmlStyleEnum.Bold, data.Component)
                    .LineEnd();

            // The error is shown in the Warning style.
            if (!string.IsNullOrWhiteSpace(data.Error))
                text.Line(data.Error, 0, HistoryHtmlStyleEnum.Warning);
        }

        return text.ToString();
    }

    public class Data
    {
        /// <summary>
        /// Storing the GDS type lets the renderer name the quote without needing the original
        /// session.
        /// </summary>
        public GdsEnum Gds { get; set; }
        public string PqTattoo { get; set; }
        public string Component { get; set; }
        public string Error { get; set; }
    }
}
