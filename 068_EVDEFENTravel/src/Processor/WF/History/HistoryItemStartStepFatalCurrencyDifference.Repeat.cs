/*
 * Records an Error history entry, id 3012, when actual reservation pricing uses a currency other
 * than the one in the scheme properties, and explains the mismatch. Record stores the expected
 * currency and the actual price quotes and returns the created event. ShowTitle lists the
 * differing currencies, ShowDetails prints the quotes, and OnGetShortError gives a fixed short
 * label.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Incidents;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepFatalCurrencyDifference: HistoryItemStepBase
	{
		public class Data : DataBase
		{
			#region Properties

			public string Currency { get; set; }
			public GdsPQ[] Actuals { get; set; }

			#endregion
		}

		private const int Id = 3012;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemStartStepFatalCurrencyDifference(): base(Id, ItemClass)
		{ }

		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, string currency, GdsPQ[] actuals)
		{
			Data data = new Data
			{
				StepId = step.Id,
				Currency = currency,
				Actuals = actuals,
			};
			// Uses Record rather than FastRecord, so the created event can be returned to the
			// caller.
			return Record(context, Id, ItemClass, gdsSession, data);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Without data, the title leaves out the currency names.
			if (data == null)
				return "Currency of actual reservation pricing does not match the currency set in " +
					"scheme properties. Further automatic processing has been terminated.";
			// Keeps each quote total's currency that is non-null and differs from the expected
			// one. For example, expected EUR with quotes in EUR, USD and USD gives "USD, USD",
			// since duplicates are not removed.
			string[] differentCurrencies = data.Actuals
				.Select(x => x.Total.Currency)
				.Where(x => x != null && x != data.Currency)
				.ToArray();
			return $"Currency of actual reservation pricing ({string.Join(", ", differentCurrencies)}) " +
				$"does not match the currency set in scheme properties ({data.Currency}). " +
				"Further automatic processing has been terminated.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Null when there is no data; otherwise every actual quote is displayed with all
			// flags.
			return data == null ? null : "Actual reservation pricing:\n" +
				GdsPqHelper.Display(data.Actuals, GdsPQ.DisplayFlags.All, false);
		}

		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			return "Different currencies";
		}
	}
}
