/*
 * Records and shows the history entry for the ZENBEVIA check. Record and RecordAsync store the
 * condition's ZENBEVIA text together with the messages that were found. ShowDetails reads them
 * back and prints a note when no text was set, then a header, then each message on its own line.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Conditions.History;

/// <summary>
/// History item for the ZENBEVIA check; lists the ZENBEVIA messages found for checking.
/// </summary>
public class HistoryItemHasZenbeviaConditionValues : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
{
	private const int Id = 7122;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemHasZenbeviaConditionValues() : base(Id, ItemClass)
	{ }

	public static void Record(DataContext context, HasZENBEVIACondition condition, string[]? zenbeviaMessages)
	{
		// The message array is stored as given and may be null.
		EVDEFEN.Processor.History.HistoryItemBase.FastRecord(context, Id, ItemClass, null
			, new Data
			{
				ConditionId = condition.Id,
				ZenbeviaText = condition.ZENBEVIAText,
				ZenbeviaMessages = zenbeviaMessages
			});
	}

	public static async Task RecordAsync(DataContext context, HasZENBEVIACondition condition, string[]? zenbeviaMessages, CancellationToken ct)
	{
		await EVDEFEN.Processor.History.HistoryItemBase.FastRecordAsync(context, Id, ItemClass, null
			, new Data
			{
				ConditionId = condition.Id,
				ZenbeviaText = condition.ZENBEVIAText,
				ZenbeviaMessages = zenbeviaMessages
			}, ct);
	}
	
	public override string? ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		// The title is fixed and does not read the stored data.
		return "Check for OSIs";
	}

	public override string? ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = historyEvent.GetData<Data>();
		if (data == null) return null;
		var sb = new StringBuilder();
		// With no ZENBEVIA text set, the condition checks only that some ZENBEVIA exists.
		if (string.IsNullOrWhiteSpace(data.ZenbeviaText))
			sb.AppendLine("At list one ZENBEVIA message is present.");
		// A null message array and an empty one both give the no-messages header and skip the loop
		// below.
		sb.AppendLine(data.ZenbeviaMessages is { Length: > 0 } ? "OSIs to check:" : "No OSIs to check.");
		if (data.ZenbeviaMessages is { Length: > 0 })
		{
			foreach (var zenbeviaMessage in data.ZenbeviaMessages)
			{
				// Each message is a string, so ToString returns the message text unchanged.
				sb.AppendLine(zenbeviaMessage.ToString());
			}
		}
		return sb.ToString();
	}
		
	public class Data : DataBase
	{
		public string[]? ZenbeviaMessages { get; set; }
		
		public string? ZenbeviaText { get; set; }
	}
}
