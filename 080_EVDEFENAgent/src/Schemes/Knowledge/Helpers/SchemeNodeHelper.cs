/*
 * Builds catalogs, keyed by type name, of the step instances and condition types that scheme types
 * offer. Steps come from the toolbox of a blank scheme built for each scheme type in a list cached
 * once in a static field. Conditions come from SchemeTypeHelper.GetAll plus four fixed ticket,
 * ticket-coupon, EMD and EMD-coupon groups. In both catalogs the first entry seen for a type name
 * wins, and later ones with that name are dropped without error.
 */
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Travel.Services.Schemes.Data;
using EVDEFEN.Web.Services.SchemeStep;

namespace EVDEFEN.Agent.Schemes.Knowledge.Helpers;

public static class SchemeNodeHelper
{
	/// <summary>
	/// Read once when the class is initialized, so scheme types returned by the service after that
	/// are not picked up.
	/// </summary>
	private static readonly IList<SchemeTypeDto> _schemeTypes = SchemeService.GetSchemeTypes();

	public static Dictionary<string, Step> GetAllSteps(DataContext context)
	{
		var stepDictionary = new Dictionary<string, Step>();

		foreach (var schemeType in _schemeTypes)
		{
			FillSteps(schemeType.Type.Name, stepDictionary, context);
		}

		return stepDictionary;
	}

	private static void FillSteps(string schemeTypeName, Dictionary<string, Step> stepDictionary, DataContext context)
	{
		// A throwaway scheme carrying only the type name, with empty strings for the other two
		// arguments, is used as the key for the toolbox lookup.
		var scheme = new Scheme(schemeTypeName, string.Empty, string.Empty);

		var toolboxSteps = SchemeStepService.GetSteps(scheme, context);
		// Keyed by runtime class name, so a step class offered by several scheme types keeps the
		// instance from the first type visited. The filter is evaluated lazily during the loop, so
		// it also skips repeats within one toolbox and keeps Add from throwing.
		foreach (var step in toolboxSteps.Steps.Where(step => !stepDictionary.ContainsKey(step.GetType().Name)))
		{
			stepDictionary.Add(step.GetType().Name, step);
		}
	}

	public static Dictionary<string, Type> GetAllConditions(DataContext context)
	{
		var conditionDictionary = new Dictionary<string, Type>();

		// Uses SchemeTypeHelper.GetAll instead of the cached list that GetAllSteps uses, so the
		// two catalogs can be built from different sets of scheme types.
		foreach (var schemeType in SchemeTypeHelper.GetAll())
		{
			var condTypes = SchemeStepService.GetSchemeConditionTypes(schemeType.Type, GdsEnum.All);
			AddConditions(condTypes, conditionDictionary);
		}

		var ticketConditionTypes = SchemeStepService.GetTicketConditionTypes();
		AddConditions(ticketConditionTypes, conditionDictionary);

		var ticketCouponConditionTypes = SchemeStepService.GetTicketCouponConditionTypes();
		AddConditions(ticketCouponConditionTypes, conditionDictionary);

		var emdConditionTypes = SchemeStepService.GetEmdConditionTypes();
		AddConditions(emdConditionTypes, conditionDictionary);

		var emdCouponConditionTypes = SchemeStepService.GetEmdCouponConditionTypes();
		AddConditions(emdCouponConditionTypes, conditionDictionary);

		return conditionDictionary;
	}

	private static void AddConditions(Type[] conditionTypes, Dictionary<string, Type> conditionDictionary)
	{
		foreach (var condType in conditionTypes)
		{
			// TryAdd keeps the first type registered under a simple name, so a same-named type
			// from another group or namespace is ignored.
			conditionDictionary.TryAdd(condType.Name, condType);
		}
	}
}
