/*
 * Records and shows an Info history entry for an EMD condition whose result was forced rather than
 * evaluated. RecordAsync stores the condition id, EMD number, forced result and, in some cases, a
 * title. It records them along with the context's last GDS session descriptor. ShowTitle rebuilds
 * a short "always true/false" message from that Data and the scheme.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
	{
	/// <summary>
	/// EmdCondition check result with set forced result
	/// </summary>
	public class HistoryItemEmdConditionForcedResult: HistoryItemConditionBase
		{
		#region Constants

		/// <summary>
		/// Used by both the constructor and FastRecordAsync, so the entry and its display class
		/// share one id.
		/// </summary>
		private const int Id=5450;
		private const WorkHistoryItemClassEnum ItemClass=WorkHistoryItemClassEnum.Info;

		#endregion

		#region Construction/disposition

		public HistoryItemEmdConditionForcedResult() : base(Id, ItemClass)
			{
			}

		#endregion

		#region I/O

		public class Data: DataBase
			{
			public string EmdNo { get; set; }
			public bool Result { get; set; }

			}
		#endregion

		#region Recording

		public static Task RecordAsync(DataContext context, EmdCondition condition, string emdNo, bool result, CancellationToken ct)
			{
			return FastRecordAsync(context, Id, ItemClass, 
				context.LastGdsSessionDescriptor,
				new Data 
					{
					ConditionId=condition.Id,
					Title=CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
					EmdNo=emdNo,
					Result=result
					}, 
					ct);
			}

		#endregion

		#region History item display

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
			{
			var data=GetData<Data>(historyEvent);
			if (data==null) return "Condition is disabled.";

			// GetTitle receives the event's scheme, so a null stored Title can still yield a name
			// from the scheme.
			string title=data.GetTitle(historyEvent.GetScheme(context), 80);
			// A null title fails this lifted comparison and passes through unchanged, leaving the
			// quotes empty. An 80-character title is cut to 50 by Truncate, and a 40-character one
			// is left as it is.
			if (title?.Length > 50)
				{
				title=title.Truncate(50, true);
				}
			return data.Result
				? $"\"{title}\" condition is disabled and always true."
				: $"\"{title}\" condition is disabled and always false.";
			}

		#endregion
		}
	}
