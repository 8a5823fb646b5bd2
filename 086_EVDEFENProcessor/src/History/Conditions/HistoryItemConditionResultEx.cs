/*
 * Records the outcome of a condition check as a history entry and renders it in three ways. Record
 * builds the payload through MakeData, which calls BuildCheckResults to turn the nested
 * ConditionResultEx tree into a tree of ConditionCheckResult records. ShowTitle gives a one-line
 * verdict. ShowDetails passes the stored tree to GetDetailsString for tab-indented text, and
 * ShowHtmlDetails passes it to DisplayHtml for nested bordered divs. Both renderers receive the
 * scheme of the event, which they use to name conditions.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.Html;
using BelbeRix.JsonConverters;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History.Conditions;

public class HistoryItemConditionResultEx : HistoryItemConditionBase
{
	#region Data type

	/// <summary>
	/// Result is the overall verdict. CheckResults is the per-condition tree and ResultsOperation
	/// the logic that combined it; either may be null.
	/// </summary>
	public class Data : DataBase
	{
		public bool Result { get; set; }
		public long ElapsedMilliseconds { get; set; }
		public ConditionCheckResult[] CheckResults { get; set; }
		public LogicOperationEnum? ResultsOperation { get; set; }
	}

	#endregion

	private const int Id = 5026, ItemClass = 255;

	public HistoryItemConditionResultEx() : base(Id, (WorkHistoryItemClassEnum)ItemClass)
	{

	}

	public static void Record(DataContext context, Condition condition, ConditionResultEx result)
	{
		var data = MakeData(context, condition, result);
		FastRecord(context, Id, (WorkHistoryItemClassEnum)ItemClass, context.LastGdsSessionDescriptor, data);
	}

	private static HistoryItemConditionResultEx.Data MakeData(DataContext context, ICondition condition, ConditionResultEx result)
	{
		var checkResults = BuildCheckResults(context, condition, result);
		// A lone entry with no nested results adds nothing to the verdict, so it is dropped, and
		// GetDetailsString then yields an empty string.
		if(checkResults.Length == 1 && checkResults[0].NestedResults == null) checkResults = null;
		// Title is stored only when CanFindConditionInScheme fails, as the display name truncated
		// to 75 characters; otherwise it stays null.
		var data = new HistoryItemConditionResultEx.Data()
		{
			ConditionId = condition.Id,
			Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
			Result = result.Result,
			CheckResults = checkResults,
			ResultsOperation = result.Operation,
		};
		return data;
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<HistoryItemConditionResultEx.Data>(historyEvent);
		if(data == null)
			return "Condition check completed.";

		// GetTitle caps the title at 80 characters, and line breaks become spaces so the verdict
		// stays on one line.
		var title = data.GetTitle(historyEvent.GetScheme(context), 80)?.ReplaceAll(['\n', '\r'], ' ');

		return data.Result ? ('"' + title + "\" condition is fulfilled.") : ('"' + title + "\" condition is not fulfilled.");
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<HistoryItemConditionResultEx.Data>(historyEvent);
		if(data == null) return null;
		return GetDetailsString(data.CheckResults, data.ResultsOperation, historyEvent.GetScheme(context));
	}

	internal static string GetDetailsString(ConditionCheckResult[] checkResults, LogicOperationEnum? resultsOperation, Scheme scheme)
	{
		var sb = new StringBuilder();

		if(checkResults?.Length > 0)
		{
			// passes becomes the starting indent. Under an And, Or or Not header each entry is
			// indented by one tab, while under the plain header entries start at column zero. For
			// example, And over two checks gives the header line, then two lines each prefixed by
			// one tab.
			var passes = 0;

			switch(resultsOperation)
			{
				case LogicOperationEnum.And:
					sb.AppendLine().Append("All conditions must be met for the exit path 'OK'");
					passes++;
					break;
				case LogicOperationEnum.Or:
					sb.AppendLine().Append("At least one of the conditions must be met for the exit path 'OK'");
					passes++;
					break;
				case LogicOperationEnum.Not:
					sb.AppendLine().Append("Invert result");
					passes++;
					break;
				default:
					sb.AppendLine().Append("Checked conditions:");
					break;
			}

			DisplayCheckResult(sb, checkResults, passes, scheme);
		}
		return sb.ToString();
	}

	public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<HistoryItemConditionResultEx.Data>(historyEvent);
		if(data == null) return null;
		var sb = new StringBuilder();
		DisplayHtml(sb, data.Result, data.ResultsOperation, data.CheckResults, historyEvent.GetScheme(context));
		return sb.ToString();
	}

	/// <summary>
	/// Builds the record tree in two passes: first the results whose condition is the given
	/// condition itself, then one group per inner condition. Returns an empty array when there are
	/// no sub-results.
	/// </summary>
	public static ConditionCheckResult[] BuildCheckResults(DataContext context, ICondition condition, ConditionResultEx conditionResult)
	{
		if(conditionResult.Results == null || conditionResult.Results.Length == 0) return [];

		var ccr = new List<ConditionCheckResult>();

		var results = conditionResult.Results.Where(x => x.Condition.Id == condition.Id);

		foreach(var r in results)
		{
			var innerCondition = r.Condition;
			// Each sub-result is rebuilt recursively against its own condition, so the records
			// mirror the nesting of ConditionResultEx.
			var extractedCheckResults = r.Results?.SelectMany(x => BuildCheckResults(context, x.Condition, x)).ToArray();
			var checkTitle = innerCondition.CheckTitle(r.CheckedItemName);

			// A blank check title means this level has no label of its own, so its children are
			// lifted into the current level instead of being wrapped.
			if(string.IsNullOrWhiteSpace(checkTitle))
			{
				if(extractedCheckResults?.Length > 0)
				{
					ccr.AddRange(extractedCheckResults);
				}
			}
			else
			{
				var conditionFromScheme = FindCondition(context, innerCondition.Id);
				// A title equal to the scheme's display name is cleared, so only titles that
				// differ are stored; the renderers receive the scheme for naming.
				if(conditionFromScheme != null && checkTitle == conditionFromScheme.DisplayName)
					checkTitle = null;
				var newRec = new ConditionCheckResult(innerCondition.Id, checkTitle, r.Result, extractedCheckResults, r.Operation);
				ccr.Add(newRec);
			}
		}

		if(condition.InnerConditions != null)
			foreach(var innerCondition in condition.InnerConditions)
			{
				var innerCondResult = conditionResult.Results.Where(x => x.Condition.Id == innerCondition.Id).ToArray();
				if(innerCondResult.Length > 0)
				{
					foreach(var r in innerCondResult)
					{
						var extracted = BuildCheckResults(context, r.Condition, r);

						var checkTitle = innerCondition.CheckTitle(r.CheckedItemName);
						// Unlike the first pass, only a null title flattens here; a blank title
						// that is not null still yields its own record.
						if(checkTitle == null)
						{
							ccr.AddRange(extracted);
						}
						else
						{
							var conditionFromScheme = FindCondition(context, innerCondition.Id);
							if(conditionFromScheme != null && checkTitle == conditionFromScheme.DisplayName)
								checkTitle = null;
							var newRec = new ConditionCheckResult(innerCondition.Id, checkTitle, r.Result, extracted, r.Operation);

							ccr.Add(newRec);
						}
					}
					continue;
				}

				var name = innerCondition.DisplayName;
				var condInScheme = FindCondition(context, innerCondition.Id);
				if(condInScheme != null && name == condInScheme.DisplayName)
					name = null;

				// An inner condition with no matching result still gets a record with a null
				// result, so it is listed without an " is ..." suffix.
				var emptyCheck = new ConditionCheckResult(innerCondition.Id, name, null, null);
				ccr.Add(emptyCheck);
			}

		return ccr.ToArray();
	}

	/// <summary>
	/// Writes one line per record, prefixed by level tabs, and recurses one level deeper into
	/// nested results. The suffix, such as " is True", appears only when CheckResult has a value.
	/// </summary>
	public static void DisplayCheckResult(StringBuilder sb, ConditionCheckResult[] conditionCheckResults, int level, Scheme scheme)
	{
		foreach(var ccr in conditionCheckResults)
		{
			sb.AppendLine();
			if(level > 0)
				sb.Append('\t', level);
			sb.AppendFormat("\"{0}\"", ccr.GetConditionDisplayName(scheme));
			if(ccr.CheckResult.HasValue)
				sb.AppendFormat(" is {0}", ccr.CheckResult);

			if(ccr.NestedResults?.Length > 0)
				DisplayCheckResult(sb, ccr.NestedResults, level + 1, scheme);
		}
	}

	/// <summary>
	/// Nothing is written without check results. The header pill is green for a fulfilled verdict
	/// and red for a failed one, and its border follows the operation: solid for And, dashed for
	/// Or, double for Not.
	/// </summary>
	public static void DisplayHtml(StringBuilder sb, bool mainResult, LogicOperationEnum? mainOperation, ConditionCheckResult[] checkResults, Scheme scheme)
	{
		if(checkResults == null || checkResults.Length == 0) return;

		sb.DivStart();

		var divStyle = mainOperation switch
		{
			LogicOperationEnum.And => "border: 1px solid #64748b;display: inline-block;",
			LogicOperationEnum.Or => "border: 1px dashed #64748b;display: inline-block;",
			LogicOperationEnum.Not => "border: 1px double #64748b;display: inline-block;",
			_ => "display: inline-block;"
		};

		if(mainResult)
			sb.SpanStart(null, null, null, "padding: 2px 12px;background-color: #A7F3D0;border-radius: 16px;cursor: default;" + divStyle);
		else
			sb.SpanStart(null, null, null, "padding: 2px 12px;background-color: #FECACA;border-radius: 16px;cursor: default;" + divStyle);
		// Each branch closes the header span and the div from DivStart, then opens a child
		// container whose left border repeats the operation's style. Only And and Or add the
		// Fulfilled or Not fulfilled badge, and the final DivEnd closes the container.
		switch(mainOperation)
		{
			case LogicOperationEnum.And:
				sb.Append("All conditions must be met").SpanEnd();
				sb.Append(' ');
				sb.SpanStart(null, null, null, "background: #e2e8f0; border-radius: 4px; padding: 3px 10px; color: #334155; font-weight: 400; font-size: 12px; display: inline-block;");
				sb.Append(mainResult ? "Fulfilled" : "Not fulfilled").SpanEnd();
				sb.DivEnd();
				sb.DivStartStyle("border-left: 1px solid #64748b;padding-left:1em;margin-left:0.5em;");
				break;
			case LogicOperationEnum.Or:
				sb.Append("At least one of the conditions must be met").SpanEnd();
				sb.Append(' ');
				sb.SpanStart(null, null, null, "background: #e2e8f0; border-radius: 4px; padding: 3px 10px; color: #334155; font-weight: 400; font-size: 12px; display: inline-block;");
				sb.Append(mainResult ? "Fulfilled" : "Not fulfilled").SpanEnd();
				sb.DivEnd();
				sb.DivStartStyle("border-left: 1px dashed #64748b;padding-left:1em;margin-left:0.5em;");
				break;
			case LogicOperationEnum.Not:
				sb.Append("Invert result").SpanEnd().DivEnd();
				sb.DivStartStyle("border-left: 1px double #64748b;padding-left:1em;margin-left:0.5em;");
				break;
			default:
				sb.Append("Checked conditions:").SpanEnd().DivEnd();
				sb.DivStartStyle("padding-left:1em;margin-left:0.5em;");
				break;
		}
		DisplayCheckResultHtml(sb, checkResults, 1, scheme);
		sb.DivEnd();
	}

	/// <summary>
	/// Each record gets its own div, closed at the end of the loop body. The off-screen span holds
	/// innerLevel tabs, keeping the nesting depth in the markup without showing it.
	/// </summary>
	private static void DisplayCheckResultHtml(StringBuilder sb, ConditionCheckResult[] conditionCheckResults, int innerLevel, Scheme scheme)
	{
		foreach(var ccr in conditionCheckResults)
		{
			sb.DivStartStyle("padding-top:8px;");
			if(innerLevel > 0)
			{
				sb.SpanStart(null, null, null, "position:absolute;left:-1000px;");
				sb.InsertTab(innerLevel).SpanEnd();
			}

			ccr.WriteConditionDisplayNameHtml(sb, scheme);

			if(ccr.NestedResults?.Length > 0)
			{
				var divStyle = ccr.NestedOperation switch
				{
					LogicOperationEnum.And => "border-left: 1px solid #64748b;padding-left:1em;margin-left:0.5em;margin-bottom: 8px;",
					LogicOperationEnum.Or => "border-left: 1px dashed #64748b;padding-left:1em;margin-left:0.5em;margin-bottom: 8px;",
					LogicOperationEnum.Not => "border-left: 1px double #64748b;padding-left:1em;margin-left:0.5em;margin-bottom: 8px;",
					_ => "padding-left:1em;margin-left:0.5em;"
				};
				sb.DivStartStyle(divStyle);

				DisplayCheckResultHtml(sb, ccr.NestedResults, innerLevel + 1, scheme);
				sb.DivEnd();
			}
			else
			{
				// A record without nested results is expanded from the scheme. If its condition
				// has inner conditions, they are shown as unevaluated entries, with the operation
				// taken from a Filter's Operation, or Not for a NotCondition. Those entries have
				// no nested results either, so the recursion expands the whole scheme subtree.
				var cond = scheme?.FindCondition(ccr.ConditionId);
				if(cond?.InnerConditions != null)
				{
					var innerCondition = cond.InnerConditions.Select(c => new ConditionCheckResult(c.Id, c.CheckTitle(), null)).ToArray();
					var innerOperation = cond is Filter f ? (LogicOperationEnum?)f.Operation : cond is NotCondition ? LogicOperationEnum.Not : null;
					var divStyle = innerOperation switch
					{
						LogicOperationEnum.And => "border-left: 1px solid #64748b;padding-left:1em;margin-left:0.5em;margin-bottom: 8px;",
						LogicOperationEnum.Or => "border-left: 1px dashed #64748b;padding-left:1em;margin-left:0.5em;margin-bottom: 8px;",
						LogicOperationEnum.Not => "border-left: 1px double #64748b;padding-left:1em;margin-left:0.5em;margin-bottom: 8px;",
						_ => "padding-left:1em;margin-left:0.5em;"
					};
					sb.DivStartStyle(divStyle);

					DisplayCheckResultHtml(sb, innerCondition, innerLevel + 1, scheme);
					sb.DivEnd();
				}
			}

			sb.DivEnd();
		}
	}
}
