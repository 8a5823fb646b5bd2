/*
 * Base for condition-related history items: it fixes the special indicator to None and looks up a
 * condition by id in the context's scheme. Its DataBase class resolves the condition's title and
 * caches it.
 */
using System;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.Conditions;

public abstract class HistoryItemConditionBase : HistoryItemBase
{
	protected HistoryItemConditionBase(int number, WorkHistoryItemClassEnum eventClass) 
		: base(number, eventClass, SpecialIndicatorEnum.None)
	{
	}

	protected static ICondition? FindCondition(DataContext context, Guid conditionId)
	{
		var schemes = context.GetObjects<Scheme>(false);
		// Lookup succeeds only when the context holds exactly one scheme and exactly one plain
		// condition has the id; zero or duplicate matches give null, the same rule
		// CanFindConditionInScheme applies.
		if (schemes?.Length != 1)
			return null;

		var conditions = schemes[0].GetPlainConditions(false).Where(x => x.Condition.Id == conditionId).ToArray();
		return conditions.Length == 1 ? conditions[0].Condition : null;
	}
	
	protected static bool CanFindConditionInScheme(DataContext context, Guid conditionId)
	{
		var schemes = context.GetObjects<Scheme>(false);
		if (schemes?.Length != 1)
			return false;

		var conditions = schemes[0].GetPlainConditions(false).Where(x => x.Condition.Id == conditionId).ToArray();
		return conditions.Length == 1;
	}
	
	public abstract class DataBase
	{
		public Guid ConditionId;
		public string? Title { get; set; }
		
		public string? GetTitle(Scheme? scheme, int truncateLength = 80)
		{
			if(Title != null)
				return Title.Truncate(truncateLength);
			
			if (scheme == null)
				return Title?.Truncate(truncateLength) ?? $"ConditionId:{ConditionId}";

			// The resolved name is written back to Title, so later calls on the same data object
			// skip the scheme lookup.
			Title = scheme.FindCondition(ConditionId)?.DisplayName ?? Title ?? $"ConditionId:{ConditionId}";
			return Title.Truncate(truncateLength);
		}

		public T? GetCondition<T>(Scheme? scheme) where  T: Condition
		{
			return scheme?.FindCondition(ConditionId) as T;
		}
	}
}
