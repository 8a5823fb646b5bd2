/*
 * Records and renders a history entry saying that the fare evaluation needs passengers priced
 * separately. Record stores the GDS type, the pricing office, an optional profit and a free-text
 * message; the title shows the office with its country and the details show the profit and the
 * message when present.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.Actions;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValuePriceSeparately : HistoryItemBase
{
    /// <summary>
    /// Pcc is marked required, so every object initializer creating Data has to set it.
    /// </summary>
    public class Data
    {
        public GdsEnum    Gds          { get; set; }
        public required string      Pcc          { get; set; }
        public MoneyValue Profit       { get; set; }
        public string     Message      { get; set; }
    }

    private const int                      Id = 4084;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFindBetterValuePriceSeparately ()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static void Record (
        DataContext              context,
        GdsSession               gdsSession,
        string                   pricingPcc,
        MoneyValue               profit,
        string                   message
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
                    Pcc          = pricingPcc,
                    Profit       = profit,
                    Message      = message
                }
        );
    }

    public override string ShowTitle (
        DataContext   context,
        HistoryEvent  historyEvent
    )
    {
        var
            data     = GetData<Data>(historyEvent);
        // Country code stays null when there is no payload or no office info, and the
        // interpolation then prints empty parentheses.
        var
            countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc,false)?.GetCountryCode(context);

        // With no payload the title still renders: the default GDS value is used for the office
        // name and the office code is empty.
        return $"{GdsSession.PccName(data?.Gds ?? default)} '{data?.Pcc}' ({countryCode}): Fare evaluation result requires to price passengers separately.";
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
        var sb = new StringBuilder();

        // The profit line is written only for a non-null profit, and the message only when it has
        // visible characters.
        if (data.Profit != null)
            sb.AppendLine($"Possible profit: {data.Profit?.ToMoneyString(MoneyStyles.WithSymbol)}");

        if (!string.IsNullOrWhiteSpace(data.Message))
            sb.AppendLine(data.Message);


        // When both are missing this returns an empty string rather than null.
        return sb.ToString();
    }
}
