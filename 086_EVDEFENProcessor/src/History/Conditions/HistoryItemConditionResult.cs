/*
 * Builds and displays an obsolete condition-result history entry that stores the overall result,
 * the elapsed time and a tree of nested check results. MakeData walks the condition tree through
 * ProcessCondition, which sends filters to ProcessFilter and negations to ProcessNot and treats
 * every other condition as a leaf. Each node takes its result from the first checked condition
 * with the same id. ShowDetails prints that tree through DisplayCheckResult, indenting each depth
 * level by one tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.Conditions;

/// <summary>
/// Changed by HistoryItemConditionResultEx
/// </summary>
[Obsolete("Changed by HistoryItemConditionResultEx")]
public class HistoryItemConditionResult() :
	HistoryItemConditionBase(Id, ItemClass)
{
	private const int Id = 5023;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug | WorkHistoryItemClassEnum.Info;

	public static Data MakeData(DataContext context, Condition condition, ConditionResult result)
	{
		var data = new Data
		{
			ConditionId = condition.Id,
			Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
			Result = result.Result,
			ElapsedMilliseconds = result.ElapsedMilliseconds,
			CheckResults = ProcessCondition(condition, result.CheckedConditions),
		};
		
		return data;
	}

	private static ConditionCheckResult ProcessCondition(Condition condition, ProcessedCondition[] checkedConditions)
	{
		return condition switch
		{
			Filter filter => ProcessFilter(filter, checkedConditions),
			NotCondition not => ProcessNot(not, checkedConditions),
			_ => new ConditionCheckResult(condition.Id, condition.DisplayName,
				checkedConditions.FirstOrDefault(x => x.Condition.Id == condition.Id)?.Result)
		};
	}

	private static ConditionCheckResult ProcessNot(NotCondition not, ProcessedCondition[] checkedConditions)
	{
		// A negation without an operand becomes a node with no nested results.
		var operand = not.Operand == null ? null : ProcessCondition(not.Operand, checkedConditions);

		return new ConditionCheckResult(not.Id, "Inverse of condition",
			checkedConditions.FirstOrDefault(x => x.Condition.Id == not.Id)?.Result,
			operand == null
				? null
				: new[]
				{
					operand
				}, LogicOperationEnum.Not);
	}

	private static ConditionCheckResult ProcessFilter(Filter filter, ProcessedCondition[] checkedConditions)
	{
		// A filter with a single condition is replaced by its only child, so the filter's own id
		// and result do not appear in the tree.
		if (filter.Conditions.Count == 1)
			return ProcessCondition(filter.Conditions[0], checkedConditions);

		var nestedResults = new List<ConditionCheckResult>();

		foreach (var condition in filter.Conditions)
		{
			nestedResults.Add(ProcessCondition(condition, checkedConditions));
		}
		
		// Any operation other than And is labelled as an at-least-one filter; an empty filter
		// yields a node with an empty nested array, which prints no children.
		return new ConditionCheckResult(filter.Id, filter.Operation == LogicOperationEnum.And
			? "All conditions must be met"
			: "At least one of the conditions must be met",
			checkedConditions.FirstOrDefault(x => x.Condition.Id == filter.Id)?.Result, nestedResults.ToArray(),
			filter.Operation);

	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data == null)
			return "Condition check completed.";

		var tempTitle = data.GetTitle(historyEvent.GetScheme(context));
		if (tempTitle?.Length > 50)
		{
			tempTitle = tempTitle.Truncate(50, true);
		}

		return data.Result ? "\"" + tempTitle + "\" condition is fulfilled." : "\"" + tempTitle + "\" condition is not fulfilled.";
	}
	
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data == null)
			return null;

		var sb = new StringBuilder();

		sb.AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds);

		if (data.CheckResults != null)
		{
			sb.AppendLine();
			sb.Append("Checked conditions:");
			DisplayCheckResult(sb, data.CheckResults, 0);
		}

		var tempTitle = data.GetTitle(historyEvent.GetScheme(context));
		// ShowTitle cuts titles over 50 characters, so only in that case is the title, up to
		// GetTitle's 80 characters, repeated here.
		if (tempTitle?.Length > 50)
			sb.AppendFormat("\nCondition title: {0}", tempTitle);

		return sb.ToString();
	}

	/// <summary>
	/// Example: an And filter with result false over A true and B false prints "All conditions must
	/// be met" is False, then a tab and "A" is True, then a tab and "B" is False, each on its own
	/// line.
	/// </summary>
	private void DisplayCheckResult(StringBuilder sb, ConditionCheckResult conditionCheckResult, int level)
	{
		sb.AppendLine();

		if(level > 0)
			sb.Append('\t', level);
		sb.AppendFormat("\"{0}\"", conditionCheckResult.ConditionDisplayName);
			
		if(conditionCheckResult.CheckResult.HasValue)
			sb.AppendFormat(" is {0}", conditionCheckResult.CheckResult);

		if (conditionCheckResult.NestedResults?.Length > 0)
		{
			foreach (var result in conditionCheckResult.NestedResults)
			{
				DisplayCheckResult(sb, result, level + 1);
			}
		}
	}

	public class Data : DataBase
	{
		public bool Result { get; set; }

		public long ElapsedMilliseconds { get; set; }
		
		public required ConditionCheckResult CheckResults { get; set; }
	}
}
