/*
 * Condition history entry that logs a check of whether tomorrow's booking price will rise or fall
 * by at least a threshold. Record copies the condition's id, direction and threshold string, along
 * with the current and tomorrow quote arrays and the currency. ShowDetails rebuilds the threshold
 * from its string. It then prints each side's grand total in the stored currency, followed by that
 * side's pricing display.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Incidents;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemTomorrowValueCheck : HistoryItemConditionBase
    {
        private const int Id = 5060;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemTomorrowValueCheck()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, TomorrowValueCondition condition, string currency, GdsPQ[] currentValues, GdsPQ[] tomorrowValues)
        {
            FastRecord(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                Currency = currency,
                CurrentValues = currentValues,
                TomorrowValues = tomorrowValues,
                IncreaseDecrease = condition.IncreaseDecrease,
                Threshold = condition.Threshold
            });
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Check tomorrow's PNR value prediction.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;

            // Only the out value is used. When no ThresholdClass comes out, thStr is null and the
            // sentence shows nothing after "at least".
            ThresholdClass.CheckThreshold(data.Threshold, out ThresholdClass? th);
            string? thStr = th?.ToString(data.Currency);
                     
            // The direction enum name is lowercased into the sentence, so Increase becomes
            // "increase". Each total is the sum of GrandTotal over that side's quotes in the
            // stored currency, shown with the currency before the amount.
            return $"Check if the PNR price will {data.IncreaseDecrease.ToString().ToLowerInvariant()} by at least {thStr}.\n" +
                $"Current PNR value is {data.CurrentValues.Sum(p => p.GrandTotal(context, data.Currency))?.ToMoneyString(MoneyStyles.CurrencyBefore, 0)}.\n{GdsPqHelper.Display(data.CurrentValues, GdsPQ.DisplayFlags.Pricing, false)}\n\n" +
                $"Tomorrow's PNR value is {data.TomorrowValues.Sum(p => p.GrandTotal(context, data.Currency))?.ToMoneyString(MoneyStyles.CurrencyBefore, 0)}.\n{GdsPqHelper.Display(data.TomorrowValues, GdsPQ.DisplayFlags.Pricing, false)}";
        }


        public class Data : DataBase
        {
            public GdsPQ[] CurrentValues { get; set; }
            public GdsPQ[] TomorrowValues { get; set; }
            public string Currency { get; set; }
            public string Threshold { get; set; }
            public IncreaseDecreaseEnum IncreaseDecrease { get; set; }
        }
    }
}
