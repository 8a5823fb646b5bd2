/*
 * Records and displays a history event, Id 5029, for a carrier ban, storing the GDS and a
 * BanVisualizer built from the CarrierOptimizationBan. ShowTitle, ShowDetails and ShowHtmlDetails
 * read that Data back through GetData; the two detail methods hand formatting to the visualizer's
 * Print and PrintHtml.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;

namespace EVDEFEN.Travel.DataFabric.History
{
	public class HistoryItemGdsOfficeInfoAddCarrierToBlackListEx : HistoryItemBase
	{
		private const int Id = 5029;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.GdsCommunication;

		public HistoryItemGdsOfficeInfoAddCarrierToBlackListEx() : base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		public static HistoryEvent Record(
			DataContext context,
			GdsEnum gds,
			CarrierOptimizationBan ban)
		{
			return Record(
			              context,
			              Id,
			              ItemClass,
			              null,
			              new Data
			              {
				              Gds = gds,
				              Ban = BanVisualizer.Create(ban)
			              });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// The generic title is used when either the Data or its Ban is missing.
			return data?.Ban == null ? "Add carrier to black list." :
				       "Carrier code '" + data.Ban.CarrierCode + " is blacklisted.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.Ban == null) return null;

			// Print writes into the builder rather than returning text, so the builder's content
			// after the call is the whole detail text.
			var sb = new StringBuilder();
			data.Ban.Print(context, data.Gds, sb);
			return sb.ToString();
		}

		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.Ban == null) return null;

			var sb = new StringBuilder();
			data.Ban.PrintHtml(context, data.Gds, sb);
			return sb.ToString();
		}

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public BanVisualizer Ban { get; set; }
		}
	}
}
