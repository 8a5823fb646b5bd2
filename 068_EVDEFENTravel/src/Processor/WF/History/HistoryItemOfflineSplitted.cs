/*
 * Records a history step for a reservation that was split off from another one. It keeps the
 * source locator, the total difference and the previous values. ShowTitle chooses its wording by
 * the sign of the total, and ShowDetails lists the stored previous values through
 * GdsPqHelper.Display.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemOfflineSplitted : HistoryItemStepBase
{
	private const int Id = 3082;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemOfflineSplitted()
		: base(Id, WorkHistoryItemClassEnum.Info)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, string? historyTitle, string? splitFromPnr, MoneyValue totalIncrease, GdsPQ[] values, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
		{
			HistoryTitle = historyTitle,
			SplitFromPnr = splitFromPnr,
			TotalIncrease = totalIncrease,
			PrevValues = values
		}, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data?.TotalIncrease == null)
		{
			return "The reservation value changed due to split of reservation.";
		}
		// The prefix is null when there is no title. Interpolation and concatenation render null
		// as empty, so the sentence then starts directly with "Reservation".
		string text = (string.IsNullOrWhiteSpace(data.HistoryTitle) ? null : (data.HistoryTitle + ". "));
		if (data.TotalIncrease!.Amount > 0m)
		{
			return $"{text}Reservation total increased of {data.TotalIncrease!.ToMoneyString()} due to split from reservation '{data.SplitFromPnr}'";
		}
		// A zero amount passes both sign checks and falls through to the no-change wording.
		if (data.TotalIncrease!.Amount < 0m)
		{
			return $"{text}Reservation total decreased of {(-data.TotalIncrease!).ToMoneyString()} due to split from reservation '{data.SplitFromPnr}'";
		}
		return text + "Reservation split from reservation '" + data.SplitFromPnr + "' without change of value.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		// Events without Data of this type produce no details. PrevValues is passed to Display
		// exactly as it was stored.
		if (!(GetData<Data>(historyEvent) is Data data))
		{
			return null;
		}
		return "Previous values:\n" + GdsPqHelper.Display(data.PrevValues, GdsPQ.DisplayFlags.All, false);
	}

	public class Data
	{
		public string? HistoryTitle { get; set; }

		public string? SplitFromPnr { get; set; }

		public MoneyValue? TotalIncrease { get; set; }

		public GdsPQ[]? PrevValues { get; set; }
	}
}
