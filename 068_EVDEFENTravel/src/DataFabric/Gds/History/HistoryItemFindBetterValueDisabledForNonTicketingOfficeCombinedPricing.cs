/*
 * Records a trace-class history event that carries the GDS, PNR, booking date, office code and
 * country, and turns a stored event back into display text. Record builds the Data payload from
 * the live session and passes it to FastRecord. ShowTitle and ShowDetails read the payload back
 * with GetData and fall back to fixed text or null when no payload comes back.
 */
using System;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFindBetterValueDisabledForNonTicketingOfficeCombinedPricing : HistoryItemBase
	{
		/// <summary>
		/// The payload stored with the event; the explicit parameterless constructor lets it be
		/// created empty and filled through its setters.
		/// </summary>
		public class Data
		{
			public GdsEnum Gds { get; set; }

			public string Pnr { get; set; }

			public DateTime BookDate { get; set; }

			public string Pcc { get; set; }

			public string Country { get; set; }

			public Data() {}
		}

		/// <summary>
		/// Record passes these constants to FastRecord and the constructor passes them to the base
		/// class.
		/// </summary>
		private const int Id = 4074;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

		public HistoryItemFindBetterValueDisabledForNonTicketingOfficeCombinedPricing() : base(Id, ItemClass, default(SpecialIndicatorEnum)) { }

		public static void Record(DataContext context, GdsSession gdsSession, string pnr, DateTime bookDate, string pcc, string country)
		{
			HistoryItemBase.FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pnr = pnr,
				BookDate = bookDate,
				Pcc = pcc,
				Country = country
			});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// With no payload, the title drops the office part instead of reading fields from
			// null.
			if (data == null)
				return "Optimization is disabled.";

			return $"Optimization is disabled in {GdsSession.PccName(data.Gds)} {data.Pcc} ({data.Country}).";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			GdsBooking booking = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate, false, null);

			// The returned sentence varies only by the office term that PccName gives for the
			// stored GDS.
			return "Different passenger pricing parameters are not supported for Fare Optimization in foreign " + GdsSession.PccName(data.Gds) + "s.";
		}
	}
}
