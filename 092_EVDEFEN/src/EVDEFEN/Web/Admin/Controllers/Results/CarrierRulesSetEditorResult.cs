namespace EVDEFEN.Web.Admin.Controllers;

/// <summary>
/// A carrier rules set for the editor: its JSON, suggestions, allowed condition groups, invert class and
/// whether it is an unsaved copy.
/// </summary>
public class CarrierRulesSetEditorResult<TJson, TIataSuggestions, TCarrierSuggestion, TConditionGroups, TInvertClass, TIsClone>(
	TJson rulesSetJson, TIataSuggestions iataSuggestions, TCarrierSuggestion carrierSuggestion,
	TConditionGroups conditionGroups, TInvertClass rulesInvertClass, TIsClone isClone)
{
	public TJson RulesSetJson { get; } = rulesSetJson;

	public TIataSuggestions IATASuggestions { get; } = iataSuggestions;

	public TCarrierSuggestion CarrierSuggestion { get; } = carrierSuggestion;

	public TConditionGroups ConditionGroups { get; } = conditionGroups;

	public TInvertClass RulesInvertClass { get; } = rulesInvertClass;

	public TIsClone IsClone { get; } = isClone;
}
