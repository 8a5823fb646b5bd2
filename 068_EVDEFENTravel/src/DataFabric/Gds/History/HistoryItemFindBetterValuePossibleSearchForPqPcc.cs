/*
 * Records and renders a history entry saying that a rebooking looks possible in one office and
 * that ticketing offices are now being searched. Record stores the GDS type, the office code, the
 * suggested rebooked segments and the list of candidate offices; the title and the details read
 * them back through GetData.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.Actions;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValuePossibleSearchForPqPcc : HistoryItemBase
{
    /// <summary>
    /// Payload saved with the event; PqPccs holds the candidate offices to be checked.
    /// </summary>
    public class Data
    {
        public GdsEnum              Gds    { get; set; }
        public string               Pcc    { get; set; }
        public GdsSegmentRebookList Rebooked { get; set; }
        public string[]             PqPccs { get; set; }
    }

    private const int                       Id = 4033;
    private const WorkHistoryItemClassEnum  ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFindBetterValuePossibleSearchForPqPcc ()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    /// <summary>
    /// The GDS type is taken from the session, so only office, segments and candidate list come
    /// from the caller.
    /// </summary>
    public static void Record (
        DataContext                 context,
        GdsSession                   gdsSession,
        string                       pcc,
        GdsSegmentRebookList         rebooked,
        string[]                     pqPccs
    )
    {
        FastRecord(
            context,
            Id,
            ItemClass,
            gdsSession,
            new Data()
                {
                    Gds    = gdsSession.GDSType,
                    Pcc    = pcc,
                    Rebooked = rebooked,
                    PqPccs = pqPccs
                }
        );
    }

    public override string ShowTitle (
        DataContext   context,
        HistoryEvent  historyEvent
    )
    {
        var
            data = GetData<Data>(historyEvent);
        
        // Fallback title for an event whose payload cannot be read as Data.
        if (data == null)
            return "Rebooking is potentially possible.";
        
        var
            officeInfo  = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, false);
        var
            countryCode = officeInfo?.GetCountryCode(context) ?? string.Empty;

        return $"Rebooking is potentially possible in {GdsSession.PccName(data.Gds)} '{data.Pcc}' ({countryCode}). Searching for ticketing {GdsSession.PccName(data.Gds)}.";
    }

    public override string ShowDetails (
        DataContext   context,
        HistoryEvent  historyEvent
    )
    {
        var
            data = GetData<Data>(historyEvent);
        
        if (data == null)
            return null;

        // The text starts with an empty line, lists the candidates comma-separated (for example
        // "A1, B2") and ends with the suggested segments.
        return $"\n" +
               $"Searching ticketing {GdsSession.PccName(data.Gds)} to use of changed classes. \n" +
               $"Checking for the following {GdsSession.PccName(data.Gds)}s: {string.Join(", ", data.PqPccs)}\n" +
               $"\n" +
               $"Suggested rebooking:\n" +
               $"{data.Rebooked.ToString(true, true, true, false)}";
    }
}
