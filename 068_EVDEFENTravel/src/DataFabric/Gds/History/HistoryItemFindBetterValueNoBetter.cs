/*
 * Records and renders an Info-class history event stating that repricing found no better fare than
 * the current one. The caller supplies both fares, an optional markup, optional percent and
 * absolute thresholds and a message. Record and RecordAsync store these unchanged in the same Data
 * shape. ShowDetails turns them into a short report in which each optional line appears only when
 * its value was given.
 */
using System.Text;

using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueNoBetter : HistoryItemBase
{
    private const int Id = 4017;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    #region Implementation of abstract members
    public HistoryItemFindBetterValueNoBetter() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    /// <summary>
    /// Pcc, Current and Priced are required, so every payload built in code has both fares; markup,
    /// thresholds and message may be null.
    /// </summary>
    public class Data
    {
        public GdsEnum Gds { get; set; }
        public required string Pcc { get; set; }
        public required MoneyValue Current { get; set; }
        public required MoneyValue Priced { get; set; }
        public MoneyValue? Markup { get; set; }
        public decimal? PercentThreshold { get; set; }
        public decimal? AbsoluteThreshold { get; set; }
        public string? Message { get; set; }
    }

    public static void Record(
        DataContext context,
        GdsSession gdsSession,
        string pcc,
        MoneyValue currentValue,
        MoneyValue pricedValue,
        MoneyValue? markup,
        decimal? percentThreshold,
        decimal? absoluteThreshold,
        string? message)
    {
        FastRecord(context, Id, ItemClass, gdsSession, data: new Data
        {
            Gds = gdsSession.GDSType,
            Pcc = pcc,
            Current = currentValue,
            Priced = pricedValue,
            Markup = markup,
            PercentThreshold = percentThreshold,
            AbsoluteThreshold = absoluteThreshold,
            Message = message
        });
    }

    public static Task RecordAsync(
        DataContext context,
        GdsSession gdsSession,
        string pcc,
        MoneyValue currentValue,
        MoneyValue pricedValue,
        MoneyValue? markup,
        decimal? percentThreshold,
        decimal? absoluteThreshold,
        string? message, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, data: new Data
        {
            Gds = gdsSession.GDSType,
            Pcc = pcc,
            Current = currentValue,
            Priced = pricedValue,
            Markup = markup,
            PercentThreshold = percentThreshold,
            AbsoluteThreshold = absoluteThreshold,
            Message = message
        }, ct: ct);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // A missing office or country gives null here, which prints as empty parentheses.
        string? countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context);
        return $"{GdsSession.PccName(data?.Gds ?? 0)} '{data?.Pcc}' ({countryCode}): Fare evaluation did not return any better value.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        // Both fares are printed without VAT; the method returns null only when the payload cannot
        // be read.
        StringBuilder sb = new("Current fare is ");
        sb.Append(data.Current.ToMoneyString(MoneyStyles.WithoutVat)).AppendLine(".");
        sb.Append("Lowest available fare is ");
        sb.Append(data.Priced.ToMoneyString(MoneyStyles.WithoutVat)).AppendLine(".");
        // The markup line is written only for a non-null, non-zero markup, so a zero markup adds
        // nothing.
        if (data.Markup != null && !data.Markup.IsZero)
            sb.Append("Costs are indicated without the markup of ").Append(data.Markup.ToMoneyString(MoneyStyles.WithoutVat)).AppendLine(".");
        if (data.PercentThreshold != null)
        {
            sb.Append("Percent threshold: ");
            // Formatted with a UK culture, so the decimal separator is a point: 2.5 prints as
            // "Percent threshold: 2.5%".
            sb.Append(data.PercentThreshold.Value.ToString(CultureDomain.UnitedKingdomCultureInfo));
            sb.AppendLine("%");
        }
        if (data.AbsoluteThreshold != null)
        {
            sb.Append("Absolute threshold: ");
            // The absolute threshold is stored as a bare decimal, so the Priced fare's currency is
            // appended after a space as its unit.
            sb.Append(data.AbsoluteThreshold.Value.ToMoneyString());
            sb.Append(' ');
            sb.AppendLine(data.Priced.Currency);
        }
        // Null, empty or whitespace-only messages are dropped.
        if (!string.IsNullOrWhiteSpace(data.Message))
            sb.AppendLine(data.Message);
        return sb.ToString();
    }
    #endregion
}
