/*
 * Builds a ConditionKnowledge record for one condition type name. It resolves a condition
 * instance, fills its type, name, description, JSON schema, default object and level, and lists
 * the scheme types whose PossibleConditionTypes contain its class; Initialize then post-processes
 * the texts. Group, HasProperties and the extra description from ConditionInfoDataSource are set
 * only after Initialize has run. The scheme type list is read once in the static constructor and
 * shared by every call.
 */
using Newtonsoft.Json.Linq;
using EVDEFEN.Agent.Schemes.Knowledge.Data;
using EVDEFEN.Agent.Schemes.Knowledge.DataSources;
using EVDEFEN.Agent.Schemes.Knowledge.Helpers;
using EVDEFEN.Agent.Schemes.Neuromediator;
using EVDEFEN.Agent.Schemes.Neuromediator.Data;
using EVDEFEN.Agent.Schemes.Neuromediator.Helpers;
using EVDEFEN.Agent.Schemes.Neuromediator.ObjectScheme;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Services.Schemes;

namespace EVDEFEN.Agent.Schemes.Knowledge;

/// <summary>
/// Service for conditions.
/// </summary>
public static partial class KnowledgeSchemeConditionService
{
    /// <summary>
    /// Copied into a new array on first use of the class, so later changes to SchemeService's list
    /// are not seen here.
    /// </summary>
    private static readonly SchemeType[] _availableSchemeTypes;

    static KnowledgeSchemeConditionService()
    {
        _availableSchemeTypes = SchemeService.GetSchemeTypes()
            .Select(n => n.Type)
            .ToArray();
    }

    public static ConditionKnowledge GetKnowledge(string typeName)
    {
        // The resolved instance supplies both the values read below and, through GetType, the
        // class name used as key and Type.
        var condition = SchemeNodeTypeHelper.GetNode<ICondition>(typeName);

        var knowledge = new ConditionKnowledge(condition.GetType().Name)
        {
            Type = condition.GetType().Name,
            Name = condition.NameOfBlock,
            Description = condition.Description,
            JsonSchema = JsonSchemaService.GetJsonSchema(condition.GetType()),
            Default = GetDefaultConditionObject(condition),
            Level = NeuromediatorService.GetConditionLevel(condition),
            SchemeTypes = GetAvailableSchemeTypes(condition)
        };

        // Post-process the markdown texts
        knowledge.Initialize(maxExampleCount: 3);

        // Add the category group
        knowledge.Group = GetConditionGroup(condition, knowledge.Level);

        // Add information about properties (context)
        knowledge.HasProperties = GetHasProperties(condition, knowledge.Level);

        // Add the extra information about the specific condition node.
        var conditionInfo = ConditionInfoDataSource.GetDescription(typeName);
        if (!string.IsNullOrEmpty(conditionInfo))
        {
            // The blank-line separator is added only when text already exists: "A" plus "B" gives
            // "A\n\nB", while an empty description becomes just "B".
            knowledge.Description += (string.IsNullOrEmpty(knowledge.Description) ? "" : "\n\n") + conditionInfo;
        }

        return knowledge;
    }

    private static JObject GetDefaultConditionObject(ICondition condition)
    {
        var defaultObject = IntermediateStepHelper.ConditionToIntermediateObject(condition);

        // Remove ID - doesn't matter and don't want to confuse agent.
        defaultObject.Remove(("id").Capitalize());

        // The returned object holds the condition's default values without the identifier key.
        return defaultObject;
    }

    private static List<string> GetAvailableSchemeTypes(ICondition condition)
    {
        var availableSchemeTypes = new List<string>();

        // Iterate over all of the scheme types
        foreach (var schemeType in _availableSchemeTypes)
        {
            // Get the condition types of scheme type
            var schemeTypeConditionTypes = schemeType.PossibleConditionTypes;
            // Matching uses exact Type equality, so a base or derived class of a listed type does
            // not count as available.
            var conditionTypeFound = schemeTypeConditionTypes.
                FirstOrDefault(n => n == condition.GetType());
            if (conditionTypeFound != null)
            {
                // Names follow the order of _availableSchemeTypes. The markdown service compares
                // this list's count with the full list length to report availability in all scheme
                // types.
                availableSchemeTypes.Add(schemeType.Name);
            }
        }

        return availableSchemeTypes;
    }

    private static string GetConditionGroup(ICondition condition, ConditionLevel level)
    {
        EVDEFEN.Web.Services.Processor.Data.ConditionGroup[] groups;
        // Only the Common and Ticket levels look up groups; every other level gets an empty array
        // and therefore a null group.
        if (level == ConditionLevel.Common)
            groups = EVDEFEN.Web.Services.Processor.ProcessorService.GetConditionGroups(new[] { condition.GetType() });
        else if (level == ConditionLevel.Ticket)
            groups = EVDEFEN.Web.Services.SchemeStep.SchemeStepService.GetTicketConditionGroups(new[] { condition });
        else
            groups = Array.Empty<EVDEFEN.Web.Services.Processor.Data.ConditionGroup>();

        // When several groups match, only the first name is kept. When none match, the result is
        // null, and the markdown description then omits the location line.
        return groups.Length != 0 ? groups[0].Name : null;
    }

    /// <summary>
    /// Whether the condition has properties to fill in; each condition level has its own base class.
    /// </summary>
    private static bool GetHasProperties(ICondition condition, ConditionLevel level)
    {
        // The arms test the runtime class in order, and the first match wins. A condition that
        // derives from none of these five classes reports false.
        return condition switch
        {
            Condition c => c.HasProperties,
            EVDEFEN.Travel.Processor.Conditions.TicketConditions.TicketCondition c => c.HasProperties,
            EVDEFEN.Travel.Processor.Conditions.TicketConditions.CouponCondition c => c.HasProperties,
            EVDEFEN.Travel.Processor.Conditions.EmdConditions.EmdCondition c => c.HasProperties,
            EVDEFEN.Travel.Processor.Conditions.EmdConditions.CouponCondition c => c.HasProperties,
            _ => false,
        };
    }
}
