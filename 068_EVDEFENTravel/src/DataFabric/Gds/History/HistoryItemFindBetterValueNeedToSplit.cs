/*
 * Records an informational history event when a better-value variant needs the PNR split so that
 * passenger types can be rebooked into different classes. It renders the event as a title and
 * plain-text details. Record and RecordAsync store the same Data payload (GDS type, office code,
 * profit, rebooked segments, split descriptor); RecordAsync goes through FastRecordAsync with a
 * cancellation token. ShowTitle looks up the office's country for display. ShowDetails prints the
 * profit and, when both halves exist, the two proposed reservations with their segment classes.
 */
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	/// <summary>
	/// HistoryItem: Historization for the issue: need to split reservation and rebook PAX types differently.
	/// </summary>
	public class HistoryItemFindBetterValueNeedToSplit : HistoryItemBase
	{
		/// <summary>
		/// HistoryItem constants.
		/// </summary>
		const int Id = 4053;

		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Constructor: for detailinterpretation.
		/// </summary>
		public HistoryItemFindBetterValueNeedToSplit()
			: base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Record the historyitem.
		/// </summary>
		public static void Record(DataContext context, GdsSession gdsSession, string pcc, MoneyValue profit, GdsSegmentRebookList rebookedSegments, GdsNeedSplit split)
		{
			//Record headers.
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				Profit = profit,
				RebookedSegments = rebookedSegments,
				Split = split
			});
		}

		/// <summary>
		/// This is the asynchronous counterpart of Record; it builds an identical payload, so
		/// events from either path are read back the same way.
		/// </summary>
		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, MoneyValue profit, GdsSegmentRebookList rebookedSegments, GdsNeedSplit split, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				Profit = profit,
				RebookedSegments = rebookedSegments,
				Split = split
			}, ct: ct);
		}

		/// <summary>
		/// Get short text that can be shown in the gridview.
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null) return "Need to split PNR and rebook PAX types differently.";

			// The country code falls back to an empty string when the office or its country is not
			// found, which shows as "()" after the quoted office code.
			var countryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;

			// Only an explicit IsPossible of false gives the "impossible" title; a null split or
			// true gives the need-to-split title.
			return data.Split?.IsPossible == false
				? $"{GdsSession.PccName(data.Gds)} '{data.Pcc}' ({countryCode}): Suggested split is impossible."
				: $"{GdsSession.PccName(data.Gds)} '{data.Pcc}' ({countryCode}): Need to split PNR and rebook PAX types differently.";
		}

		/// <summary>
		/// Get detail text that can be shown in the details view. 
		/// </summary>
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Without a payload there are no details, and callers get null.
			if (data == null) return null;

			var builder = new StringBuilder();

			// The profit line appears only when a profit was recorded.
			if (data.Profit != null) builder.AppendLine($"Possible profit: {data.Profit?.ToMoneyString()}");

			// The split is described only when both parts are set; a split with one part missing
			// prints nothing more.
			if (data.Split is { PartA: not null, PartB: not null })
			{
				builder.AppendLine("Split into two reservations:");

				if (!string.IsNullOrWhiteSpace(data.Split.PartAPaxType))
				{
					// A comma in the pax type string picks the plural label, e.g. "ADT,CHD" gives
					// "First reservation for PAX types: ADT,CHD"; a blank type prints just "First
					// reservation".
					builder.Append(data.Split.PartAPaxType.Contains(",") ? "First reservation for PAX types: " + data.Split.PartAPaxType : "First reservation for PAX type: " + data.Split.PartAPaxType);
				}
				else
					builder.Append("First reservation");

				// The singular "class" is used only for exactly one segment.
				if (data.Split.PartA.Length == 1)
					builder.AppendLine(" with segment class:");
				else
					builder.AppendLine(" with segment classes:");

				foreach (var splitSegment in data.Split.PartA)
				{
					// Departure and arrival are written back to back, then a space and the target
					// class; e.g. FRA, JFK and Y give a tab then "FRAJFK Y".
					builder.AppendFormat("\t{0}{1} {2}", splitSegment.Departure, splitSegment.Arrival, splitSegment.RebookToClass).AppendLine();
				}

				// A blank line separates the first reservation from the second.
				builder.AppendLine();

				if (!string.IsNullOrWhiteSpace(data.Split.PartBPaxType))
				{
					// The second reservation follows the same labelling rules as the first.
					builder.Append(data.Split.PartBPaxType.Contains(",") ? "Second reservation for PAX types: " + data.Split.PartBPaxType : "Second reservation for PAX type: " + data.Split.PartBPaxType);
				}
				else
					builder.Append("Second reservation");

				if (data.Split.PartB.Length == 1)
					builder.AppendLine(" with segment class:");
				else
					builder.AppendLine(" with segment classes:");

				foreach (var splitSegment in data.Split.PartB)
				{
					builder.AppendFormat("\t{0}{1} {2}", splitSegment.Departure, splitSegment.Arrival, splitSegment.RebookToClass).AppendLine();
				}
			}

			// A payload with no profit and no complete split yields an empty string, not null.
			return builder.ToString();
		}

		#region Data

		/// <summary>
		/// Data description for historizator.
		/// </summary>
		public class Data
		{
			public GdsEnum Gds { get; set; }

			/// <summary>
			/// This office code is quoted in the title and used to look up the country code.
			/// </summary>
			public string Pcc { get; set; }

			/// <summary>
			/// Profit of best variant with need split.
			/// </summary>
			public MoneyValue Profit { get; set; }

			/// <summary>
			/// Rebooked segments with need split.
			/// </summary>
			public GdsSegmentRebookList RebookedSegments { get; set; }

			/// <summary>
			/// Descriptor of need split.
			/// </summary>
			public GdsNeedSplit Split { get; set; }
		}

		#endregion
	}
}
