/*
 * Records and renders pricing failures as history entries. RecordAsync builds a PricingVisualizer
 * from the booking and pricing, then stores it with the GDS, price date, error text and two
 * context flags read from DataContext tokens. The display methods render that payload as a title,
 * a short error, text and HTML. Entries without a visualizer are rendered from the obsolete
 * Pricing, Segments, NumberOfFlightSegments and Paxes fields. CleanupPersonalDataAsync replaces
 * passenger names in both the obsolete Paxes and the visualizer, then saves the event.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemEvaluatingActionError() : HistoryItemBase(Id, ItemClass){

	private const int Id = 5004;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public class Data
	{
		public GdsEnum Gds { get; set; }
		public DateTime? PriceDate { get; set; }
		[Obsolete("Use PricingVisualizer")]
		public GdsPricing Pricing { get; set; }
		[Obsolete]
		public GdsFlightSegment[] Segments { get; set; }
		[Obsolete("Use PricingVisualizer")]
		public int NumberOfFlightSegments { get; set; }
		[Obsolete("Use PricingVisualizer")]
		public GdsPassenger[] Paxes { get; set; }
		public string Error { get; set; }
		/// <summary>
		/// The short JSON names PV, FBV and GRV are the keys Newtonsoft.Json writes; renaming them
		/// would stop existing stored payloads from filling these properties.
		/// </summary>
		[JsonProperty("PV")]
		public PricingVisualizer PricingVisualizer { get; set; }
		
		[JsonProperty("FBV")]
		public bool IsFindBetterValueContext { get; set; }

		[JsonProperty("GRV")]
		public bool IsGettingReferenceCostContext { get; set; }
	}


	public static async Task RecordAsync(DataContext context, GdsSession gdsSession, DateTime? priceDate, GdsPricing pricing, GdsBooking book, string sessionError, bool downgradeErrorLevel, CancellationToken ct)
	{
		var isRefCost = context.HasToken("GettingReferenceCost");

		// The visualizer is awaited before FastRecord runs. The level is Info whenever
		// downgradeErrorLevel is true and ItemClass (Error) otherwise, whatever isRefCost is.
		FastRecord(context, Id, downgradeErrorLevel ? isRefCost ? WorkHistoryItemClassEnum.Info : WorkHistoryItemClassEnum.Info : ItemClass, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			PriceDate = priceDate,
			PricingVisualizer = await PricingVisualizer.CreateAsync(context, book, pricing, ct).ConfigureAwait(false),
			Error = sessionError,
			IsFindBetterValueContext = context.HasToken("FindBetterValue"),
			IsGettingReferenceCostContext = isRefCost,
		});
	}


	/// <summary>
	/// A blank or missing Error gives "Pricing error"; otherwise the error is prefixed, so "X"
	/// becomes "Pricing-X".
	/// </summary>
	protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		return string.IsNullOrWhiteSpace(data?.Error)
			       ? "Pricing error"
			       : "Pricing-" + data.Error;
	}


	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data is null)
			return "Error on determining the cost of booking";

		// With a visualizer, a price date wins over the reference-cost context: an entry with both
		// PriceDate and IsGettingReferenceCostContext set gets the dated title, with the date in
		// short format.
		if (data.PricingVisualizer is not null)
		{
			if (data.PriceDate.HasValue)
				return $"Error on determining the cost of booking in {data.PricingVisualizer.Pcc} ({data.PricingVisualizer.CountryCode}) as for {data.PriceDate:d}";

			if (data.IsGettingReferenceCostContext)
				return $"Error while retrieving the published fare reference cost for the booking in {data.PricingVisualizer.Pcc} ({data.PricingVisualizer.CountryCode})";

			return $"Error on determining the cost of booking in {data.PricingVisualizer.Pcc} ({data.PricingVisualizer.CountryCode})";
		}

		// Without a visualizer, the title reads PCC from the obsolete Pricing, so this path
		// depends on Pricing having been stored.
		if (data.PriceDate.HasValue)
			return $"Error on determining the cost of booking in {data.Pricing.PCC} as for {data.PriceDate:d}";

		return "Error on determining the cost of booking in " + data.Pricing.PCC;
	}


	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data is null)
			return null;

		// The segment count uses the stored Segments length when that array exists, otherwise
		// NumberOfFlightSegments.
		if (data.PricingVisualizer is null)
			return $"{data.Pricing.ToString(context, data.Gds, data.Segments?.Length ?? data.NumberOfFlightSegments, data.Paxes)}\n\nValuating error:\n{data.Error}\n";

		var sb = new StringBuilder();

		// In the reference-cost context, a note that the failure is not critical comes before the
		// pricing printout.
		if (data.IsGettingReferenceCostContext)
			sb.AppendLine("An issue occurred while retrieving the published fare reference cost for the booking.")
			  .AppendLine("This is not critical - while this value helps optimize processing speed, the system is fully capable of operating without it.")
			  .AppendLine("Processing continues normally.");

		data.PricingVisualizer.Print(data.Gds, sb);

		if (!string.IsNullOrWhiteSpace(data.Error))
			sb.AppendLine().AppendLine("Valuating error:").Append(data.Error);

		return sb.ToString();
	}


	public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data is null)
			return null;

		// Entries without a visualizer are left to the base class's HTML rendering.
		if (data.PricingVisualizer is null)
			return base.ShowHtmlDetails(context, historyEvent);

		var sb = new StringBuilder();

		if (data.IsGettingReferenceCostContext)
			sb.ParagraphStart()
			  .Line("An issue occurred while retrieving the published fare reference cost for the booking.")
			  .Line("This is ").Text(HistoryHtmlStyleEnum.Bold, "not critical").Append(" - while this value helps optimize processing speed, the system is fully capable of operating without it.")
			  .Line("Processing continues normally.")
			  .ParagraphEnd();

		data.PricingVisualizer.PrintHtml(data.Gds, sb);

		if (!string.IsNullOrWhiteSpace(data.Error))
			sb.ParagraphStart().Line("Valuating error:", 0, HistoryHtmlStyleEnum.Italic).Line(data.Error, 1, HistoryHtmlStyleEnum.Monospace);

		return sb.ToString();
	}


	public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, System.Collections.Generic.List<EVDEFEN.Processor.DestroyedPaxData> destroyed, CancellationToken ct)
	{
		// Returns false without saving when the event's Data is not of this Data type.
		if (historyEvent.Data is not Data data)
			return false;

		if (data.Paxes is not null)
			foreach (var pax in data.Paxes)
			{
				// A passenger matches a destroyed record when both first and last names are equal
				// under PaxNamesComparer.Default; the first match supplies the substitute names.
				var subst = destroyed.FirstOrDefault(x => PaxNamesComparer.Default.Equals(pax.FirstName, x.OldFirstName) && PaxNamesComparer.Default.Equals(pax.LastName, x.OldLastName));

				if (subst != null)
				{
					pax.LastName = subst.LastName;
					pax.FirstName = subst.FirstName;
					pax.MiddleName = null;
					pax.PrintName = subst.PrintName;
					pax.PersonInfo = null;
				}
				else
				{
					// Without a match, the passenger's names are replaced by fixed placeholder
					// text, so no original name remains in these fields.
					pax.LastName = "Passenger";
					pax.FirstName = null;
					pax.MiddleName = null;
					pax.PrintName = "Passenger data removed";
					pax.PersonInfo = null;
				}
			}

		if (data.PricingVisualizer is not null)
			await data.PricingVisualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);

		// The event is saved only after both the obsolete passengers and the visualizer are
		// cleaned, and the save result is returned.
		return await historyEvent.SaveAsync(context, ct: ct).ConfigureAwait(false);
	}
}
