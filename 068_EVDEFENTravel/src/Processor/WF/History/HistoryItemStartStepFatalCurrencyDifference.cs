/*
 * Records and renders a fatal event raised when the currency of the reservation's actual pricing
 * differs from the currency set in scheme properties. RecordAsync stores the expected currency
 * together with the actual PQs. The title names the mismatching currencies, the details show the
 * PQs, and OnGetShortError supplies a short error label.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepFatalCurrencyDifference : HistoryItemStepBase
    {
        public class Data : DataBase
        {
            [JsonProperty] public string Currency { get; set; }
            [JsonProperty] public GdsPQ[] Actuals { get; set; }
        }

        private const int Id = 1301 + 1711; // HistoryItemStartStepFatalCurrencyDifference 
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;
        public HistoryItemStartStepFatalCurrencyDifference() : base(Id, ItemClass) { }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, string currency, GdsPQ[] actuals,
            CancellationToken ct = default)
        {
            var data = new Data()
            {
                StepId = step.Id,
                Currency = currency,
                Actuals = actuals
            };
            // The recorded event is returned so the caller can use it.
            return RecordAsync(context, Id, ItemClass, gdsSession, data, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
            {
                // This fallback title is used when the event data cannot be read.
                return "Currency of actual reservation pricing does not match the currency set in scheme properties. Further automatic processing has been terminated.";
            }

            // Only non-null totals that differ from the configured currency are listed, and
            // duplicates are kept. With EUR configured and actual totals EUR, USD, USD and null,
            // the title shows "USD, USD".
            string[] otherCurrencies = data.Actuals.Select(x => x.Total.Currency).Where(x => x != null && x != data.Currency).ToArray();
            return
                $"Currency of actual reservation pricing ({string.Join(", ", otherCurrencies)}) does not match the currency set in scheme properties ({data.Currency}). Further automatic processing has been terminated.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
            {
                return null;
            }
            // All actual PQs are shown with every display flag, including those already in the
            // configured currency.
            return $"Actual reservation pricing:\n{GdsPqHelper.Display(data.Actuals, GdsPQ.DisplayFlags.All)}";
        }

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            // The short error text is fixed and does not depend on the event data.
            return "Different currencies";
        }
    }
}
