/*
 * Records and titles a history entry for a condition that was skipped and forced to a fixed
 * result. It stores that result and, when the scheme cannot resolve the condition, the condition's
 * truncated display name.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.Conditions;

namespace EVDEFEN.Processor.History.Conditions;

public class HistoryItemConditionForcedResult()
	: HistoryItemConditionBase(Id, ItemClass)
{
	private const int Id = 5027;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
	
	public static Task RecordAsync(DataContext context, Condition condition, bool result, CancellationToken ct)
	{
		var data = new Data
		{
			ConditionId = condition.Id,
			Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
			Result = result,
		};
		
		// Unlike the other condition entries here, this one passes the context's
		// LastGdsSessionDescriptor instead of null.
		return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, data, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data == null)
			return "Condition is disabled.";

		var tempTitle = data.GetTitle(historyEvent.GetScheme(context));
		
		// Titles over 50 characters are cut to 50 so the quoted name fits the sentence; shorter
		// titles and a null title pass through unchanged.
		if (tempTitle?.Length > 50)
		{
			tempTitle = tempTitle.Truncate(50, true);
		}
		return data.Result
			? $"\"{tempTitle}\" condition is disabled and always true."
			: $"\"{tempTitle}\" condition is disabled and always false.";
	}

	public class Data : DataBase
	{
		public bool Result { get; set; }
	}
}
