/*
 * Records and shows a Trace history entry with the full result of checking an EMD condition for
 * one EMD number. MakeData builds the payload, and RecordAsync sends it with the last GDS session
 * descriptor to FastRecordAsync. The payload holds the result, elapsed time, per-part check
 * results from HistoryItemConditionResultEx.BuildCheckResults and the combining operation. The
 * three display overrides read it back through GetData. ShowTitle gives a one-line verdict,
 * ShowDetails a text tree and ShowHtmlDetails an HTML view, both rendered by
 * HistoryItemConditionResultEx.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.Html;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
	{
	public class HistoryItemEmdConditionResultEx: HistoryItemConditionBase
		{

		#region Constants

		/// <summary>
		/// Shared by the constructor and FastRecordAsync, so the entry and its display stay
		/// matched.
		/// </summary>
		private const int Id=5451;
		private const WorkHistoryItemClassEnum ItemClass=WorkHistoryItemClassEnum.Trace;

		#endregion

		#region Construction/disposition

		public HistoryItemEmdConditionResultEx() : base(Id, ItemClass)
			{
			}

		#endregion

		#region I/O

		public class Data: DataBase
			{
			public string EmdNo { get; set; }
			public bool Result { get; set; }
			/// <summary>
			/// Taken from result.ElapsedMilliseconds and shown at the end of both text and HTML
			/// details.
			/// </summary>
			public long ElapsedMilliseconds { get; set; }
			public ConditionCheckResult[] CheckResults { get; set; }
			/// <summary>
			/// Nullable, so an entry can carry no combining operation. It is passed as is to
			/// DisplayHtml.
			/// </summary>
			public LogicOperationEnum? ResultsOperation { get; set; }
			}

		#endregion

		#region Recording

		public static Task RecordAsync(DataContext context, EmdCondition condition, string emdNo, ConditionResultEx result, CancellationToken ct)
			{
			Data data=MakeData(context, condition, emdNo, result);
			return FastRecordAsync(context, Id, ItemClass, 
				context.LastGdsSessionDescriptor,
				data, 
				ct);
			}

		/// <summary>
		/// Public and kept apart from RecordAsync, so a payload can be built without recording it.
		/// The title follows the same rule as the forced-result entry: it is stored, truncated to
		/// 75, only if CanFindConditionInScheme returns false.
		/// </summary>
		public static Data MakeData(DataContext context, EmdCondition condition, string emdNo, ConditionResultEx result)
			{
			Data data=new Data 
					{
					EmdNo=emdNo,
					ConditionId=condition.Id,
					Title=CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
					Result=result.Result,
					ElapsedMilliseconds=result.ElapsedMilliseconds,
					CheckResults=HistoryItemConditionResultEx.BuildCheckResults(context, condition, result),
					ResultsOperation=result.Operation
					};
			return data;
			}
		#endregion

		#region History item display

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
			{
			var data=GetData<Data>(historyEvent);
			if (data==null) return "Condition check completed.";

			string title=data.GetTitle(historyEvent.GetScheme(context), 80);
			// Line breaks are replaced with spaces so that a multi-line title keeps the verdict on
			// one line. A null title stays null through the null-conditional call.
			title=title?.ReplaceAll(new[] {'\n','\r'}, ' ');
			return data.Result
				? $"\"{title}\" condition is fulfilled for {data.EmdNo}."
				: $"\"{title}\" condition is not fulfilled for {data.EmdNo}.";
			}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
			{
			var data=GetData<Data>(historyEvent);
			if (data==null) return null;
			StringBuilder s=new StringBuilder();
			// With no stored check results, the details hold only the elapsed-time line, for
			// example "Check completed in 12 ms."
			if (data.CheckResults!=null)
				{
				s.AppendLine();
				s.Append("Checked conditions:");
				// The tree rendering starts at level 0 and uses the event's scheme to resolve
				// condition names.
				HistoryItemConditionResultEx.DisplayCheckResult(s, data.CheckResults, 0, historyEvent.GetScheme(context));
				}

			s.AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds);
			return s.ToString();
			}

		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
			{
			var data=GetData<Data>(historyEvent);
			if (data==null) return null;
			StringBuilder s=new StringBuilder();
			HistoryItemConditionResultEx.DisplayHtml(s, data.Result, data.ResultsOperation, data.CheckResults, historyEvent.GetScheme(context));
			// DivStart and DivEnd wrap the elapsed-time text in its own block after the HTML that
			// DisplayHtml wrote.
			s.DivStart().AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds).DivEnd();
			return s.ToString();
			}
		#endregion
		}
	}
