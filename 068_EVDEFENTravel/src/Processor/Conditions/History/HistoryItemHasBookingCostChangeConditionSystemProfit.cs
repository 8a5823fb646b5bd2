/*
 * Records and displays an informational history entry, with id 7121, saying a booking-cost-change
 * condition lowered the booking cost, with a breakdown by optimization source. RecordAsync turns
 * the increases in a GdsBookingOptimizationData into profit figures and stores them with the
 * condition id. ShowTitle and ShowDetails later read that same Data back from the history event.
 * Three of the figures are stored only when the matching GDSCommonSettings flag is on at recording
 * time, so later flag values do not change how an entry is displayed.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasBookingCostChangeConditionSystemProfit : HistoryItemConditionBase
{
    private const int Id = 7121;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasBookingCostChangeConditionSystemProfit()
        : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Increases are negated so that a reduction becomes a positive profit: a ServiceIncrease of
    /// -150 is stored as Profit 150. Fare is the one figure taken as is, from FareChangeProfit.
    /// When a settings flag is off, that field is null and its row never appears in the details.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, HasBookingCostChangeCondition condition, GdsBookingOptimizationData optimizationData, CancellationToken ct) => HistoryItemBase.FastRecordAsync(context, Id, ItemClass,
            gdsSession,
            new Data
            {
                ConditionId = condition.Id,
                Profit = -optimizationData.ServiceIncrease,
                Office = GDSCommonSettings.OfficeChangeIsSystemProfit ? -optimizationData.ChangeOfficeIncrease : null,
                Fare = GDSCommonSettings.FareChangeIsSystemProfit ? optimizationData.FareChangeProfit : null,
                Currency = GDSCommonSettings.CurrencyRateChangeIsSystemProfit ? -optimizationData.CurrencyIncrease : null,
                Rebook = -optimizationData.RebookIncrease,
                Email = -optimizationData.EmailIncrease,
                BeforeVoid = -optimizationData.PricingBeforeVoidIncrease
            }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // A missing Data object and a missing Profit both give the title without an amount,
        // because data?.Profit is null in either case.
        return data?.Profit == (MoneyValue)null
            ? "The system reduced the cost of the booking when processing under this scheme."
            : "The system reduced the cost of the booking when processing under this scheme by " + data.Profit.ToMoneyString() + ".";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // Without a total Profit no table is built and null is returned, even if individual
        // figures are present.
        if (data != null && data.Profit != (MoneyValue)null)
        {
            TextTable textTable = new TextTable((string)null, 4, 2, new string[2]
            {
                "Optimization type",
                "Profit"
            });
            // Column 1 holds the amounts, so only that column is centered.
            textTable.ColumnTextAligns[1] = TextAlignEnum.Center;
            TextTable textTable2 = textTable;
            MoneyValue office = data.Office;
            if (office != null)
            {
                decimal? amount = office.Amount;
                decimal num = 0M;
                // A row is added only when the amount exists and is above zero. For example, a
                // ChangeOfficeIncrease of 20 is stored as -20 and gives no row. The same test
                // repeats for every figure below.
                if (amount.GetValueOrDefault() > num & amount.HasValue)
                    textTable2.Add(new string[2]
                    {
                        "Change of office",
                        data.Office.ToMoneyString()
                    });
            }
            MoneyValue fare = data.Fare;
            if (fare != null)
            {
                decimal? amount = fare.Amount;
                decimal num = 0M;
                if (amount.GetValueOrDefault() > num & amount.HasValue)
                    textTable2.Add(new string[2]
                    {
                        "Change of BaseFare",
                        data.Fare.ToMoneyString()
                    });
            }
            MoneyValue currency = data.Currency;
            if (currency != null)
            {
                decimal? amount = currency.Amount;
                decimal num = 0M;
                if (amount.GetValueOrDefault() > num & amount.HasValue)
                    textTable2.Add(new string[2]
                    {
                        "Currency rate change",
                        data.Currency.ToMoneyString()
                    });
            }
            MoneyValue rebook = data.Rebook;
            if (rebook != null)
            {
                decimal? amount = rebook.Amount;
                decimal num = 0M;
                if (amount.GetValueOrDefault() > num & amount.HasValue)
                    textTable2.Add(new string[2]
                    {
                        "Optimization stage",
                        data.Rebook.ToMoneyString()
                    });
            }
            MoneyValue email = data.Email;
            if (email != null)
            {
                decimal? amount = email.Amount;
                decimal num = 0M;
                if (amount.GetValueOrDefault() > num & amount.HasValue)
                    textTable2.Add(new string[2]
                    {
                        "After notifying the operator",
                        data.Email.ToMoneyString()
                    });
            }
            MoneyValue beforeVoid = data.BeforeVoid;
            if (beforeVoid != null)
            {
                decimal? amount = beforeVoid.Amount;
                decimal num = 0M;
                if (amount.GetValueOrDefault() > num & amount.HasValue)
                    textTable2.Add(new string[2]
                    {
                        "Evaluation for guarantees until ticket voiding",
                        data.BeforeVoid.ToMoneyString()
                    });
            }

            StringBuilder sb = new StringBuilder();
            // All rows go into one table, so the output may have no data rows when every figure
            // was null, zero or negative.
            textTable2.Print(sb, false, false, false);
            return sb.ToString();
        }
        return null;
    }

    /// <summary>
    /// Stored with the history event. Profit is the total, and the other properties are the parts
    /// listed in the details table.
    /// </summary>
    public class Data : HistoryItemConditionBase.DataBase
    {
        public MoneyValue Profit { get; set; }

        public MoneyValue Office { get; set; }

        public MoneyValue Fare { get; set; }

        public MoneyValue Currency { get; set; }

        public MoneyValue Rebook { get; set; }

        public MoneyValue Email { get; set; }
        
        public MoneyValue BeforeVoid { get; set; }
    }
}
