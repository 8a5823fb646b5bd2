/*
 * Records a history step for a reservation value change caused by splitting the reservation, and
 * builds its title from the stored Data. RecordAsync packs the title, the split facts and the
 * total difference into Data for FastRecordAsync. ShowTitle reads them back into one sentence that
 * names the amount and every split target.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemOfflineSplit : HistoryItemStepBase
{
	private const int Id = 3025;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemOfflineSplit()
		: base(Id, WorkHistoryItemClassEnum.Info)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, string? historyTitle, SplitFact[]? splitFacts, MoneyValue totalIncrease, CancellationToken ct = default(CancellationToken))
	{
		return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
		{
			HistoryTitle = historyTitle,
			SplitFacts = splitFacts,
			TotalIncrease = totalIncrease
		}, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		// Without a stored amount there is no figure to show, so a fixed sentence is returned.
		// This also covers events that have no Data.
		if (data?.TotalIncrease == null)
		{
			return "The reservation value changed due to split of reservation.";
		}
		StringBuilder stringBuilder = new StringBuilder();
		if (!string.IsNullOrWhiteSpace(data.HistoryTitle))
		{
			stringBuilder.AppendFormat("{0}. ", data.HistoryTitle);
		}
		stringBuilder.Append("Total reservation ");
		// Only a positive amount reads as an increase. A zero or negative amount is negated for
		// display, so -25 prints as "decrease of 25" and 0 prints as "decrease of 0".
		if (data.TotalIncrease!.Amount > 0m)
		{
			stringBuilder.AppendFormat("increase of {0}", data.TotalIncrease!.ToMoneyString());
		}
		else
		{
			stringBuilder.AppendFormat("decrease of {0}", (-data.TotalIncrease!).ToMoneyString());
		}
		stringBuilder.Append(" due to split to ");
		// When no split facts were stored, the title falls back to the single SplitToPnr value.
		if (data.SplitFacts == null)
		{
			stringBuilder.AppendFormat("'{0}'", data.SplitToPnr);
		}
		else
		{
			// Targets are joined with ", ". Each one is quoted and followed by its split time,
			// shown to the minute and labelled UTC.
			for (int i = 0; i < data.SplitFacts!.Length; i++)
			{
				SplitFact splitFact = data.SplitFacts![i];
				if (i > 0)
				{
					stringBuilder.Append(", ");
				}
				stringBuilder.AppendFormat("'{0}' ({1:yyyy-MM-dd HH:mm} UTC)", splitFact.SplitTo, splitFact.SplitTime);
			}
		}
		return stringBuilder.ToString();
	}

	public class Data
	{
		public string? HistoryTitle { get; set; }

		[Obsolete]
		public string? SplitToPnr { get; set; }

		/// <summary>
		/// Because this member is required, every object initializer must set TotalIncrease
		/// explicitly, although the value may be null.
		/// </summary>
		public required MoneyValue? TotalIncrease { get; set; }

		public SplitFact[]? SplitFacts { get; set; }
	}
}
