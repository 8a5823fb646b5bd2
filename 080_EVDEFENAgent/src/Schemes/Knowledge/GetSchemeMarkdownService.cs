using System.Text;
using EVDEFEN.Agent.Schemes.Knowledge.Data;
using EVDEFEN.Agent.Schemes.Knowledge.Helpers;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Web.Services.SchemeStep;

namespace EVDEFEN.Agent.Schemes.Knowledge;

/// <summary>
/// Service for getting scheme content information in a markdown format
/// </summary>
public static class GetSchemeMarkdownService
{
    /// <summary>
    /// Gets a markdown format information about scheme steps
    /// </summary>
    public static string GetSteps(Scheme scheme, bool forUser, DataContext context)
    {
        // Steps are emitted in the order the toolbox returns them, one block per step type, each
        // block followed by a blank line.
        var sb = new StringBuilder();
        var schemeTypeName = scheme.GetSchemeTypeName();
        // Only the first step instance of each type name is kept, so repeated steps in the toolbox
        // produce a single description.
        var stepDictionary = GetUniqueSchemeSteps(scheme, context);
        foreach (var pair in stepDictionary)
        {
            var knowledge = KnowledgeSchemeStepService.GetKnowledge(pair.Value, schemeTypeName, context);

            AddStepDescription(knowledge, "step", sb, forUser);
            sb.AppendLine();
        }

        return sb.ToString();
    }

    /// <summary>
    /// Adds a description of one step to markdown text 
    /// </summary>
    private static void AddStepDescription(StepKnowledge knowledge, string nodeTypeName, StringBuilder sb,
        bool forUser)
    {
        // Header
        var name = KnowledgeSchemeNodeMarkdownService.GetNodeTitle(knowledge, forUser);
        sb.AppendLine($"#### {name} {nodeTypeName}");
        sb.AppendLine($"**`type`**: `{knowledge.Type}`");
        sb.AppendLine($"**`title`**: \"{knowledge.Name}\"");

        // Exits
        var exitsInfo = GetExits(knowledge);
        sb.AppendLine("**`exits`**: " + exitsInfo);

        // Group
        if (forUser)
        {
            // A null group text, returned for shapes outside the four listed, leaves out the
            // toolbar line entirely.
            var groupInfo = GetGroupInfo(knowledge);
            if (!string.IsNullOrEmpty(groupInfo))
                sb.AppendLine($"**Toolbar group**: {groupInfo}");
        }

        // Full description
        if (!string.IsNullOrWhiteSpace(knowledge.BriefAIDescription))
        {
            sb.AppendLine();
            sb.AppendLine(knowledge.BriefAIDescription);
        }

        // Detailed description
        if (!string.IsNullOrWhiteSpace(knowledge.Description))
        {
            // A blank line separates the two descriptions only when both are present, so a lone
            // description never starts with an empty line.
            if (!string.IsNullOrWhiteSpace(knowledge.BriefAIDescription))
                sb.AppendLine();

            sb.AppendLine(knowledge.Description);
        }

        // No properties info
        if (!knowledge.HasProperties)
            sb.AppendLine($"{name} {nodeTypeName} has no properties.");
    }

    /// <summary>
    /// Returns information about step exits
    /// </summary>
    private static string GetExits(StepKnowledge knowledge)
    {
        // End steps report no output. Start nodes and other steps with no listed exits both report
        // a single unlabeled exit; a Start step with exits still reports one.
        if (knowledge.Group == Flowchart.Data.FlowchartNodeShape.End)
            return "has no output.";
        else if (knowledge.Group == Flowchart.Data.FlowchartNodeShape.Start || knowledge.Exits.Count == 0)
            return "one, no label.";
        else
            return string.Join(", ", knowledge.Exits.Select(n => "\"" + n + "\"")) + ".";
    }

    /// <summary>
    /// Returns information about step location in the toolbar
    /// </summary>
    private static string? GetGroupInfo(StepKnowledge knowledge)
    {
        // Start, End and Decision share the basic group; any other shape has no toolbar group and
        // yields null.
        return knowledge.Group switch
        {
            Flowchart.Data.FlowchartNodeShape.Start or
                Flowchart.Data.FlowchartNodeShape.End or
                Flowchart.Data.FlowchartNodeShape.Decision =>
                    "\"Basic elements\".",
            Flowchart.Data.FlowchartNodeShape.Process =>
                    "\"Other elements\".",
            Flowchart.Data.FlowchartNodeShape.GdsOperation =>
                    "\"GDS usage\".",
            _ => null
        };
    }

    /// <summary>
    /// Returns a dictionary of unique steps of a scheme
    /// </summary>
    private static Dictionary<string, Step> GetUniqueSchemeSteps(Scheme scheme, DataContext context)
    {
        // Get scheme steps
        var toolboxSteps = SchemeStepService.GetSteps(scheme, context);

        // Leave unique names. Order is important. 
        var stepDict = new Dictionary<string, Step>();
        // Deduplication keys on the runtime type name, not the title, so two instances of one step
        // class count once and the first one wins.
        foreach (var step in toolboxSteps.Steps.Where(step => !stepDict.ContainsKey(step.GetType().Name)))
        {
            // The dictionary preserves insertion order here because entries are only added, never
            // removed, which keeps the toolbox order in the output.
            stepDict.Add(step.GetType().Name, step);
        }

        return stepDict;
    }

    /// <summary>
    /// Gets a markdown format information about scheme conditions by scheme type and gds
    /// </summary>
    public static string GetConditions(string schemeTypeName, GdsEnum schemeGds, bool forUser)
    {
        // get scheme
        var schemeType = SchemeTypeHelper.Get(schemeTypeName);
        // Conditions depend on both the scheme type and the booking system, so the same type name
        // can yield different lists for different GDS values.
        var conditionDict = GetUniqueSchemeConditions(schemeType.Type, schemeGds);

        return GetConditions(conditionDict, forUser);
    }

    /// <summary>
    /// Gets a markdown format information about scheme conditions
    /// </summary>
    public static string GetConditions(Scheme scheme, bool forUser)
    {
        var conditionDict = GetUniqueSchemeConditions(scheme);

        return GetConditions(conditionDict, forUser);
    }

    /// <summary>
    /// Gets a markdown format information about scheme conditions by dictionary
    /// </summary>
    private static string GetConditions(Dictionary<string, Type> conditionDict, bool forUser)
    {
        var sb = new StringBuilder();
        foreach (var pair in conditionDict)
        {
            // Knowledge is looked up by the short class name, so two condition types with the same
            // name in different namespaces resolve to one entry.
            var knowledge = KnowledgeSchemeConditionService.GetKnowledge(pair.Value.Name);
            AddConditionDescription(knowledge, "condition", sb, forUser);
            sb.AppendLine();
        }

        // Descriptions may contain level-four headings that would read as sibling sections beside
        // the condition headers, so these two are turned into bold labels.
        sb
            .Replace("#### Summary", "**Summary**")
            .Replace("#### Brief description", "**Brief description**");

        return sb.ToString();
    }

    /// <summary>
    /// Adds a description of one condition to markdown text 
    /// </summary>
    private static void AddConditionDescription(ConditionKnowledge knowledge, string nodeTypeName, StringBuilder sb,
        bool forUser)
    {
        // Header
        var name = KnowledgeSchemeNodeMarkdownService.GetNodeTitle(knowledge, forUser);
        sb.AppendLine($"#### {name} {nodeTypeName}");
        sb.AppendLine($"**`type`**: `{knowledge.Type}`");
        sb.AppendLine($"**`title`**: \"{knowledge.Name}\"");

        // Full description
        if (!string.IsNullOrWhiteSpace(knowledge.BriefAIDescription))
            sb.AppendLine(knowledge.BriefAIDescription);

        // Detailed description
        if (!string.IsNullOrWhiteSpace(knowledge.Description))
        {
            // Condition text puts the brief description right after the title with no blank line,
            // unlike steps; a blank line only separates it from the detailed description.
            if (!string.IsNullOrWhiteSpace(knowledge.BriefAIDescription))
                sb.AppendLine();

            sb.AppendLine(knowledge.Description);
        }

        // No properties info
        if (!knowledge.HasProperties)
            sb.AppendLine($"{name} {nodeTypeName} has no properties.");

        // Group info
        if (forUser && !string.IsNullOrEmpty(knowledge.Group))
            sb.AppendLine($"{name} condition belong to the group \"{knowledge.Group}\" in the list of conditions.");

        // Level info
        sb.AppendLine(GetConditionLevel(knowledge.Level, forUser));
    }

    /// <summary>
    /// Gets a text about a condition level
    /// </summary>
    private static string GetConditionLevel(Neuromediator.Data.ConditionLevel level, bool forUser)
    {
        // Levels other than the four named ones, including any future value, fall through to the
        // top-level case that places the condition in a Conditions step.
        return level switch
        {
            Neuromediator.Data.ConditionLevel.Ticket =>
                forUser
                    ? "This is a ticket condition and can only be used inside a \"Ticket conditions\" condition (type `TicketConditionsCondition`)."
                    : "This is a ticket condition and can only be used inside a `TicketConditionsCondition` condition.",
            Neuromediator.Data.ConditionLevel.TicketCoupon =>
                forUser
                    ? "This is a ticket coupon condition and can only be used inside a \"Coupon conditions\" condition of \"Ticket conditions\" condition (type `TicketCouponCondition`)."
                    : "This is a ticket coupon condition and can only be used inside a `TicketCouponCondition` condition of `TicketConditionsCondition` condition.",
            Neuromediator.Data.ConditionLevel.Emd =>
                forUser
                    ? "This is a EMD condition and can only be used inside a \"EMD conditions\" condition (type `EmdConditionsCondition`)."
                    : "This is a EMD condition and can only be used inside a `EmdConditionsCondition` condition.",
            Neuromediator.Data.ConditionLevel.EmdCoupon =>
                forUser
                    ? "This is a EMD coupon condition and can only be used inside a \"Coupon conditions\" condition of \"EMD conditions\" condition (type `EmdCouponCondition`)."
                    : "This is a EMD coupon condition and can only be used inside a `EmdCouponCondition` condition of `EmdConditionsCondition` condition.",
            _ =>
                forUser
                    ? "This condition can only be used inside a \"Conditions\" step (type `GdsConditionsStep`)."
                    : "This condition can only be used inside a `GdsConditionsStep` step."
        };
    }

    /// <summary>
    /// Returns a dictionary of unique conditions of a scheme
    /// </summary>
    private static Dictionary<string, Type> GetUniqueSchemeConditions(Scheme scheme)
    {
        return GetUniqueSchemeConditions(scheme.SchemeType, scheme.GetGdsType());
    }

    /// <summary>
    /// Returns a dictionary of unique conditions of a scheme
    /// </summary>
    private static Dictionary<string, Type> GetUniqueSchemeConditions(SchemeType schemeType, GdsEnum gdsType)
    {
        // Types of scheme conditions
        var conditionTypes = SchemeStepService.GetSchemeConditionTypes(schemeType, gdsType);

        // Leave unique names
        var conditionDictionary = new Dictionary<string, Type>();
        // As with steps, the first type with a given short name wins and order follows the service
        // result.
        foreach (var conditionType in
                 conditionTypes.Where(conditionType => !conditionDictionary.ContainsKey(conditionType.Name)))
        {
            conditionDictionary.Add(conditionType.Name, conditionType);
        }

        return conditionDictionary;
    }
}
