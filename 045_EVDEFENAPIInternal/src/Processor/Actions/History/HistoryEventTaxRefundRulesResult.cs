/*
 * Records which of a ticket's taxes the tax refund rulesets judged refundable, with an optional
 * error, and formats them as a text table. Record saves the results as an array inside Data.
 * ShowDetails reads them back and prints any error first. It then prints one row per tax, giving
 * its code, amount and refundability.
 */
#nullable enable
using System.Text;
using EVDEFEN.API.Internal.Refunds;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.Tax;

namespace EVDEFEN.API.Internal.Processor.Actions.History;

public class HistoryEventTaxRefundRulesResult : HistoryItemBase
{
    private const int Id = 14003;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public GdsTaxRefundable[]? Results { get; set; }
        public string? TktNo { get; set; }
        public string? Error { get; set; }
    }

    public HistoryEventTaxRefundRulesResult() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static void Record(DataContext context, Travel.DataFabric.GdsTicket tkt,
        IEnumerable<GdsTaxRefundable>? results, string? error = null)
    {
        FastRecord(context, Id, ItemClass, null, new Data
        {
            TktNo = tkt.DisplayTicketNo,
            Results = results?.ToArray(),
            Error = error
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return "Possibility of tax refund according to Tax Refund Rulesets for ticket " + data?.TktNo + ":";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data == null)
            return "No results.";

        var sb = new StringBuilder();

        if (!string.IsNullOrEmpty(data.Error))
            sb.AppendLine(data.Error);

        // A null or empty result list prints no table, so the details may hold only the error line
        // or be an empty string.
        if (data.Results is { Length: not 0 })
        {
            var table = new TextTable(null, 4, new string[3]);
            // Column 1 holds the amount, which is the second value passed to Add below.
            table.ColumnTextAligns[1] = TextAlignEnum.Right;

            // Blank currency codes are dropped before the distinct count, so one EUR amount and
            // one amount with no currency still count as a single currency.
            var currencies = data.Results.Select(x => x.Amount.Currency).Where(x => !string.IsNullOrEmpty(x))
                .Distinct().ToArray();

            var style = MoneyStyles.CurrencyCode | MoneyStyles.Trim | MoneyStyles.NeverNegate;

            // With exactly one currency, such as all amounts in EUR, the code is printed once in a
            // heading and NoCurrencyCode is added to the row style. With two or more currencies,
            // each amount keeps its own code.
            if (currencies.Length == 1)
            {
                sb.Append("Tax amounts in ").Append(currencies[0]).AppendLine(":");
                style |= MoneyStyles.NoCurrencyCode;
            }

            foreach (var tax in data.Results)
            {
                table.Add(tax.TaxCode, tax.Amount.ToMoneyString(style), tax.IsRefundable.ToHumanString());
            }

            table.Print(sb);
        }

        return sb.ToString();
    }
}
