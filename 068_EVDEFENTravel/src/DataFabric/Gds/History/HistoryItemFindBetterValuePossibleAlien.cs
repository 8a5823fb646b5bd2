/*
 * Records and renders a history entry saying that a better-value rebooking was found in one office
 * while the fare comes from another office. Record packs the session's GDS type, both office
 * codes, the rebooked segments and four money amounts into a Data object and hands it to
 * FastRecord. The three display methods later read that Data back through GetData and build a
 * title, plain-text details and HTML details from it. Each display method looks up the country
 * code for an office separately, so an office with no info shows empty parentheses.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.Actions;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValuePossibleAlien : HistoryItemBase
{
    /// <summary>
    /// Payload stored with the event and read back by every display method; Pcc is the office where
    /// the rebooking is possible, PqPcc the office the fare is taken from.
    /// </summary>
    public class Data
    {
        public GdsEnum                    Gds         { get; set; }
        public string                     Pcc         { get; set; }
        public string                     PqPcc       { get; set; }
        public GdsSegmentRebookList       Rebooked    { get; set; }
        public MoneyValue                 FoundValue  { get; set; }
        public MoneyValue                 CurrentValue { get; set; }
        public MoneyValue                 Profit      { get; set; }
        public MoneyValue                 Markup      { get; set; }
    }

    /// <summary>
    /// Event id passed both to the base constructor and to FastRecord, so the type and its stored
    /// records share the same id.
    /// </summary>
    private const int                     Id = 4035;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFindBetterValuePossibleAlien ()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    /// <summary>
    /// Takes the GDS from the session rather than as a parameter, so the stored Gds always matches
    /// the session the event is recorded against.
    /// </summary>
    public static void Record (
        DataContext               context,
        GdsSession                 gdsSession,
        string                     pcc,
        string                     pqPcc,
        GdsSegmentRebookList       segmentRebookList,
        MoneyValue                 foundValue,
        MoneyValue                 currentValue,
        MoneyValue                 profit,
        MoneyValue                 markup
    )
    {
        FastRecord(
            context,
            Id,
            ItemClass,
            gdsSession,
            new Data()
                {
                    Gds          = gdsSession.GDSType,
                    Pcc          = pcc,
                    PqPcc        = pqPcc,
                    Rebooked     = segmentRebookList,
                    FoundValue   = foundValue,
                    CurrentValue = currentValue,
                    Profit       = profit,
                    Markup       = markup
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
        
        // When the stored payload cannot be read as Data, a generic title is shown instead of
        // failing.
        if (data == null)
            return "Rebooking is possible.";
        
        var
            officeInfo  = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, false);
        // The null-conditional plus the empty-string fallback covers both an unknown office and an
        // office without a country, giving text such as "'ABC' ()".
        var
            countryCode = officeInfo?.GetCountryCode(context) ?? string.Empty;

        return $"Rebooking is possible in the ticketing {GdsSession.PccName(data.Gds)} '{data.Pcc}' ({countryCode}).";
    }

    public override string ShowDetails (
        DataContext   context,
        HistoryEvent  historyEvent
    )
    {
        var
            data = GetData<Data>(historyEvent);
        
        // Returning null here leaves the event without a detail text.
        if (data == null)
            return null;

        var
            officeInfo  = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, false);
        var
            countryCode = officeInfo?.GetCountryCode(context) ?? string.Empty;
        var
            pqOfficeInfo = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, false);
        var
            pqCountryCode = pqOfficeInfo?.GetCountryCode(context) ?? string.Empty;
        var
            sb = new StringBuilder()
            .Append("Rebook is possible in the '")
            .Append(data.Pcc)
            .Append("' (")
            .Append(countryCode)
            .Append(") with getting fare in the '")
            .Append(data.PqPcc)
            .Append("' (")
            .Append(pqCountryCode)
            .AppendLine(").");

        // The fourth flag is false here and true in the HTML version, which is the only difference
        // between the two segment listings.
        sb.AppendLine(data.Rebooked.ToString(true, true, true, false));
        sb.Append("The current value of ")
          .Append(data.CurrentValue.ToMoneyString(MoneyStyles.WithSymbol)).Append(" could be changed to ")
          .Append(data.FoundValue.ToMoneyString(MoneyStyles.WithSymbol));
        sb.Append(". The possible profit from the change is ")
          .Append(data.Profit.ToMoneyString(MoneyStyles.WithSymbol)).AppendLine(".");

        // A null or zero markup leaves out the whole sentence, so amounts are only flagged as
        // excluding markup when a markup exists.
        if (data.Markup != null && !data.Markup.IsZero)
            sb.Append("Costs are indicated without the markup of ")
              .Append(data.Markup.ToMoneyString(MoneyStyles.WithSymbol)).AppendLine(".");

        return sb.ToString();
    }

    public override string ShowHtmlDetails (
        DataContext   context,
        HistoryEvent  historyEvent
    )
    {
        var
            data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var
            officeInfo  = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, false);
        var
            countryCode = officeInfo?.GetCountryCode(context) ?? string.Empty;
        var
            pqOfficeInfo = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, false);
        var
            pqCountryCode = pqOfficeInfo?.GetCountryCode(context) ?? string.Empty;
        var
            sb = new StringBuilder();

        // Builds the same text as ShowDetails, but lines are wrapped with LineStart and LineEnd
        // and the money sentence goes into one paragraph.
        sb.LineStart()
          .Append("Rebook is possible in the '")
          .Append(data.Pcc)
          .Append("' (")
          .Append(countryCode)
          .Append(") with getting fare in the '")
          .Append(data.PqPcc)
          .Append("' (")
          .Append(pqCountryCode)
          .Append(").")
          .LineEnd();

        sb.LineStart().Append(data.Rebooked.ToString(true, true, true, true)).LineEnd();

        // The found value and the profit are written with the Emphasis style so they stand out
        // from the surrounding text.
        sb.ParagraphStart()
          .Append("The current value of ")
          .Append(data.CurrentValue.ToMoneyString(MoneyStyles.WithSymbol)).Append(" could be changed to ")
          .Text(HistoryHtmlStyleEnum.Emphasis, data.FoundValue.ToMoneyString(MoneyStyles.WithSymbol));
        sb.Append(". The possible profit from the change is ")
          .Text(HistoryHtmlStyleEnum.Emphasis, data.Profit.ToMoneyString(MoneyStyles.WithSymbol)).Append('.')
          .ParagraphEnd();

        if (data.Markup != null && !data.Markup.IsZero)
            sb.LineStart()
              .Append("Costs are indicated without the markup of ")
              .Append(data.Markup.ToMoneyString(MoneyStyles.WithSymbol)).Append('.')
              .LineEnd();

        return sb.ToString();
    }
}
