using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	/// <summary>
	/// HistoryItem: Historization for the issue: reservation has non priced pax on seg.
	/// </summary>
	public class HistoryItemFindBetterValueHasNonPricedPaxOnSeg : HistoryItemBase
	{
		/// <summary>
		/// HistoryItem constants.
		/// </summary>
		const int Id = 4117;

		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		/// <summary>
		/// Constructor: for detailinterpretation.
		/// </summary>
		public HistoryItemFindBetterValueHasNonPricedPaxOnSeg()
			: base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Record the historyitem.
		/// </summary>
		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsBooking book, IEnumerable<PaxOnSegment> nonPriced)
		{
			///Record headers.
			return Record(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pnr = book.PNR,
				BookDate = book.BookDate,
				HomePcc = book.HomePCC,
				NonPriced = nonPriced as PaxOnSegment[] ?? nonPriced.ToArray()
			});
		}

		/// <summary>
		/// Short error label used for this alert class, independent of the payload.
		/// </summary>
		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			return "PAX without fare";
		}

		/// <summary>
		/// Get short text that can be shown in the gridview.
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Not all passengers are priced for all segments after optimization.";
		}

		/// <summary>
		/// Get detail text that can be shown in the details view. 
		/// </summary>
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			var builder = new StringBuilder();

			// Null data or an empty NonPriced list skips the passenger block and only the closing
			// warning is written.
			if (data?.NonPriced?.Length > 0)
			{
				builder.AppendLine("Non-priced:");

				// The booking is reloaded at display time; if it is gone, names fall back to the
				// raw pax index.
				var book = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate, false, data.HomePcc);
				var paxes = book?.GetPassengers(context, false);

				// Groups entries per passenger so each name is printed once with its segments
				// beneath.
				var paxIndexes = from p in data.NonPriced
								 group p by p.PaxIndex;

				foreach (var paxIndex in paxIndexes)
				{
					// Uses the first passenger with a matching index; with no match the index key
					// itself is shown.
					string paxName = paxes?.FirstOrDefault(x => paxIndex.Key == x.PaxIndex)?.FullName ?? paxIndex.Key;

					builder.AppendLine(paxName);

					// Segments per passenger are listed in segment-number order, not recording
					// order.
					var sorted = from p in paxIndex
								 orderby p.SegmentDescriptor.SegmentNumber
								 select p;

					foreach (var paxOnSegment in sorted)
						builder.AppendFormat("\t{0}\r\n", paxOnSegment.SegmentDescriptor.ToString(true, gds: data.Gds));
				}

				builder.AppendLine();
			}

			// Null data still produces the warning, using GdsEnum.None for the name lookup.
			return builder
				.Append("Probably ")
				.Append(GdsSession.PqName(data?.Gds ?? GdsEnum.None))
				.AppendLine(" loss occurred. Check your reservation as soon as possible.")
				.Append("Below is a record of the optimization carried out.")
				.ToString();
		}

		#region Data

		/// <summary>
		/// Data description for historizator.
		/// </summary>
		public class Data
		{
			public GdsEnum Gds { get; set; }

			public string Pnr { get; set; }

			public DateTime BookDate { get; set; }

			public string HomePcc { get; set; }

			/// <summary>
			/// Segments that have not been priced (in descriptor format).
			/// </summary>
			public PaxOnSegment[] NonPriced { get; set; }
		}

		#endregion
	}
}
