/*
 * Three history entries track an error shield that counts consecutive identical errors: one
 * registers an error, one postpones processing after an error, and one stops processing when the
 * time limit is reached. Each stores the shield and the index of the related history event. On
 * display, each looks that event up through ObjectFabric to show its own text, falling back to
 * '#index' when the lookup yields null. The postpone entry also renders HTML, putting source,
 * maximum term and first occurrence in a table.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Error-class entry for when the shield's limit ends automatic processing. Its Record returns the
/// created HistoryEvent to the caller, while the other two return nothing.
/// </summary>
public class HistoryItemErrorShieldFatal : HistoryItemBase
{
    public class Data
    {
        /// <summary>
        /// Index of the error event that triggered the stop. ShowDetails resolves it back to an
        /// event by its string form.
        /// </summary>
        public long HistoryEventIndex { get; set; }

        public required ErrorShield Shield { get; set; }
    }

    #region Static

    private const int Id = 1029;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    /// <summary>
    /// errorHistoryEvent must be non-null, because its Index is read without a check.
    /// </summary>
    public static HistoryEvent Record(DataContext context, ErrorShield errorShield, HistoryEvent errorHistoryEvent)
    {
        var data = new Data
        {
            HistoryEventIndex = errorHistoryEvent.Index,
            Shield = errorShield
        };

        return Record(context, Id, ItemClass, null, data);
    }

    #endregion

    public HistoryItemErrorShieldFatal() : base(Id, ItemClass) { }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "A time limit has been reached for the same consecutive errors.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing payload gives no details at all.
        if (data is null) return null;

        string historyEventText = $"History event: #{data.HistoryEventIndex}";
        // The stored index is turned back into an event. If the lookup yields null, the text stays
        // at the fallback, for example 'History event: #42'.
        var errorHistoryEvent = ObjectFabric.GetObject<HistoryEvent>(data.HistoryEventIndex.ToString(), context);
        if (errorHistoryEvent is not null)
            historyEventText = errorHistoryEvent.ToString(context);

        // The count is worded by PluralStrings for English. The same FirstOccurence value feeds
        // both the opening sentence and the last line.
        string countText = PluralStrings.GetPluralString("en", "error", data.Shield.Count);
        return "Protection against consecutive errors registered " + countText + ", starting " +
               "from " + DateTimeHelper.ToSmartString(data.Shield.FirstOccurence, CultureDomain.UnitedKingdomCultureInfo) + " UTC.\n" +
               $"Further automatic processing was terminated.\n\n" +
               $"Terminated after error:\n{historyEventText}\n\n" +
               $"Maximum postpone term: {data.Shield.MaxPostponeTime.ToHumanString(CultureDomain.UnitedKingdomCultureInfo)}\n" +
               $"First postpone of this type: {DateTimeHelper.ToSmartString(data.Shield.FirstOccurence, CultureDomain.UnitedKingdomCultureInfo)} UTC\n";
    }
}

/// <summary>
/// Entry for a postponement after an error. Unlike the other two, all its payload fields are
/// optional, so both renderers check them one by one.
/// </summary>
public class HistoryItemErrorShieldPostpone : HistoryItemBase
{
    public class Data
    {
        /// <summary>
        /// Nullable because the error event passed to Record may be null.
        /// </summary>
        public long? HistoryEventIndex { get; set; }

        public ErrorShield Shield { get; set; }

        public string PostponeSource { get; set; }
    }

    #region Static

    private const int Id = 1027;
    private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)10;

    /// <summary>
    /// errorHistoryEvent and postponeRequestData may be null; if they are, HistoryEventIndex and
    /// PostponeSource stay null.
    /// </summary>
    public static void Record(DataContext context, ErrorShield errorShield, HistoryEvent errorHistoryEvent, PostponeRequestData postponeRequestData)
    {
        var data = new Data
        {
            HistoryEventIndex = errorHistoryEvent?.Index,
            Shield = errorShield,
            PostponeSource = postponeRequestData?.Source
        };

        FastRecord(context, Id, ItemClass, null, data);
    }

    #endregion

    public HistoryItemErrorShieldPostpone() : base(Id, ItemClass) { }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // The postpone-until time appears only when a shield was stored.
        return data?.Shield is not null
            ? "The processing was postponed after error till " + DateTimeHelper.ToSmartString(data.Shield.PostponeTime, CultureDomain.UnitedKingdomCultureInfo) + " UTC."
            : "The processing was postponed after error.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;

        var text = new StringBuilder();
        // A count of exactly one gets a fixed sentence with no start time. Any other count with a
        // shield gets the pluralised count and the first occurrence. A null shield adds nothing
        // here.
        if (data.Shield?.Count == 1)
            text.AppendLine("Protection against consecutive errors registered first error");
        else if (data.Shield is not null)
        {
            string countText = PluralStrings.GetPluralString("en", "error", data.Shield.Count);
            text.AppendFormat("Protection against consecutive errors registered {0}, starting from {1}.\n", countText, DateTimeHelper.ToSmartStringUtc(data.Shield.FirstOccurence, CultureDomain.UnitedKingdomCultureInfo));
        }

        text.AppendLine("Postpone after error:");

        // With no index, the fallback reads 'History event: #' with nothing after it. The lookup
        // runs only when an index exists.
        string historyEventText = $"History event: #{data.HistoryEventIndex}";
        if (data.HistoryEventIndex.HasValue)
        {
            var postponeHistoryEvent = ObjectFabric.GetObject<HistoryEvent>(data.HistoryEventIndex.Value.ToString(), context);
            if (postponeHistoryEvent is not null)
                historyEventText = postponeHistoryEvent.ToString(context);
        }

        text.AppendLine(historyEventText).AppendLine();

        if (!string.IsNullOrWhiteSpace(data.PostponeSource))
            text.Append("Postpone source: ").AppendLine(data.PostponeSource);

        if (data.Shield is not null)
        {
            // The extreme values MinValue and MaxValue are left out, so only a term or date
            // between them is printed.
            if (data.Shield.MaxPostponeTime != TimeSpan.MaxValue && data.Shield.MaxPostponeTime != TimeSpan.MinValue)
                text.Append("Maximum postpone term: ").AppendLine(data.Shield.MaxPostponeTime.ToHumanString(CultureDomain.UnitedKingdomCultureInfo));
            if (data.Shield.FirstOccurence != DateTime.MaxValue && data.Shield.FirstOccurence != DateTime.MinValue)
                text.Append("First postpone of this type: ").AppendLine(DateTimeHelper.ToSmartStringUtc(data.Shield.FirstOccurence, CultureDomain.UnitedKingdomCultureInfo));
        }

        return text.ToString();
    }

    /// <summary>
    /// HTML counterpart of ShowDetails with the same branches. It is built with the StringBuilder
    /// paragraph and line helpers and a two-column table instead of plain lines.
    /// </summary>
    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;

        var text = new StringBuilder();
        if (data.Shield?.Count == 1)
            text.Paragraph("Protection against consecutive errors registered first error.");
        else if (data.Shield is not null)
        {
            string countText = PluralStrings.GetPluralString("en", "error", data.Shield.Count);
            text.ParagraphStart().Append("Protection against consecutive errors registered ").Append(countText).Append(", " +
             "starting from ").Append(DateTimeHelper.ToSmartStringUtc(data.Shield.FirstOccurence, CultureDomain.UnitedKingdomCultureInfo)).Append('.').ParagraphEnd();
        }

        text.Paragraph("Postpone after error:");

        // A resolved event is shown through its own HTML title and details, passing 1 to the
        // paragraph and line helpers. Otherwise the index is printed in monotype, and it is empty
        // when there is no index.
        var postponeHistoryEvent = data.HistoryEventIndex.HasValue ? ObjectFabric.GetObject<HistoryEvent>(data.HistoryEventIndex.Value.ToString(), context) : null;
        if (postponeHistoryEvent is null)
            text.LineStart().Append("History event: ").TextStart(HistoryHtmlStyleEnum.Monotype).Append('#').Append(data.HistoryEventIndex).TextEnd().LineEnd();
        else
        {
            text.ParagraphStart(1).Append(postponeHistoryEvent.GetHtmlTitle(context)).ParagraphEnd();
            text.LineStart(1).Append(postponeHistoryEvent.GetHtmlDetails(context)).LineEnd();
        }

        var table = new TextTable(null, "", "");
        // The second column, which holds the values, gets the hs-monotype class.
        table.CellClasses[1] = "hs-monotype";

        if (!string.IsNullOrWhiteSpace(data.PostponeSource))
            table.Add("Postpone source:", data.PostponeSource);
        if (data.Shield is not null)
        {
            if (data.Shield.MaxPostponeTime != TimeSpan.MaxValue && data.Shield.MaxPostponeTime != TimeSpan.MinValue)
                table.Add("Maximum postpone term:", data.Shield.MaxPostponeTime.ToHumanString(CultureDomain.UnitedKingdomCultureInfo));
            if (data.Shield.FirstOccurence != DateTime.MaxValue && data.Shield.FirstOccurence != DateTime.MinValue)
                table.Add("First postpone of this type:", DateTimeHelper.ToSmartStringUtc(data.Shield.FirstOccurence, CultureDomain.UnitedKingdomCultureInfo));
        }
        // PrintHtml is called even when no rows were added.
        table.PrintHtml(text);

        return text.ToString();
    }
}

/// <summary>
/// Entry for when the shield registers an error, with item class None. Its details follow the fatal
/// entry, but with different labels and without the termination lines.
/// </summary>
public class HistoryItemErrorShieldRegister : HistoryItemBase
{
    public class Data
    {
        public long HistoryEventIndex { get; set; }

        public required ErrorShield Shield { get; set; }
    }

    #region Static

    private const int Id = 1028;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.None;

    /// <summary>
    /// As in the fatal entry, errorHistoryEvent is read without a null check.
    /// </summary>
    public static void Record(DataContext context, ErrorShield errorShield, HistoryEvent errorHistoryEvent)
    {
        var data = new Data
        {
            HistoryEventIndex = errorHistoryEvent.Index,
            Shield = errorShield
        };

        FastRecord(context, Id, ItemClass, null, data);
    }

    #endregion

    public HistoryItemErrorShieldRegister() : base(Id, ItemClass) { }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Error is registered.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;

        // Same lookup and '#index' fallback as in the fatal entry's ShowDetails.
        string historyEventText = $"History event: #{data.HistoryEventIndex}";
        var errorHistoryEvent = ObjectFabric.GetObject<HistoryEvent>(data.HistoryEventIndex.ToString(), context);
        if (errorHistoryEvent is not null)
            historyEventText = errorHistoryEvent.ToString(context);

        string countText = PluralStrings.GetPluralString("en", "error", data.Shield.Count);
        return "Protection against consecutive errors registered " + countText + ", starting " +
               "from " + DateTimeHelper.ToSmartString(data.Shield.FirstOccurence, CultureDomain.UnitedKingdomCultureInfo) + " UTC.\n" +
               $"Registered error:\n{historyEventText}\n\n" +
               $"Maximum error term: {data.Shield.MaxPostponeTime.ToHumanString(CultureDomain.UnitedKingdomCultureInfo)}\n" +
               $"First error of this type: {DateTimeHelper.ToSmartString(data.Shield.FirstOccurence, CultureDomain.UnitedKingdomCultureInfo)} UTC\n";
    }
}
