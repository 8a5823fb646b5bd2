using System.Text;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Services.Schemes;
using NodaTime;
using Flowchart_FlowchartNodeShape = EVDEFEN.Agent.Schemes.Flowchart.Data.FlowchartNodeShape;
using EVDEFEN.Agent.Schemes.Knowledge.Data;
using BrivoLio;

namespace EVDEFEN.Agent.Schemes.Knowledge;

/// <summary>
/// Service for getting scheme step information in a markdown format
/// </summary>
public static class KnowledgeSchemeStepMarkdownService
{
    /// <summary>
    /// All possible scheme types
    /// </summary>
    private static readonly SchemeType[] _availableSchemeTypes = SchemeService.GetSchemeTypes().Select(n => n.Type).ToArray();

    /// <summary>
    /// Gets a description of a step in a form of markdown text
    /// </summary>
    public static string GetDescription(StepKnowledge knowledge, bool forUser = false)
    {
        var sb = new StringBuilder();

        // Header
        var header = KnowledgeSchemeNodeMarkdownService.GetNodeDescriptionHeader(knowledge, "step", forUser);
        sb.Append(header);
        
        // Exits
        var exitsInfo = GetExitsInfo(knowledge, forUser);
        // A step with no exits gets no exits line at all.
        if (!string.IsNullOrEmpty(exitsInfo))
            sb.AppendLine("- **Exits**: " + exitsInfo);

        if (forUser)
        {
            // Toolbar location
            var groupInfo = GetGroupInfo(knowledge, true);
            if (!string.IsNullOrEmpty(groupInfo))
                sb.AppendLine("- **Location**: " + groupInfo);
            
            // Applicability by scheme type and GDS
            var restrictionsInfo = GetRestrictions(knowledge, true);
            if (!string.IsNullOrEmpty(restrictionsInfo))
                sb.AppendLine("- **Availability**: " + restrictionsInfo);
        }

        return sb.ToString();
    }
    
    /// <summary>
    /// Gets a text about step exits
    /// </summary>
    private static string? GetExitsInfo(StepKnowledge knowledge, bool forUser)
    {
        var name = KnowledgeSchemeNodeMarkdownService.GetNodeTitle(knowledge, forUser);
        if (knowledge.Exits.Count == 0)
            return null;

        return $"Step {name} has the following exits: " + 
            string.Join(", ", knowledge.Exits.Select(n => "\"" + n + "\"")) + ".";
    }

    /// <summary>
    /// Gets a text of step's group for the toolbox
    /// </summary>
    private static string? GetGroupInfo(StepKnowledge knowledge, bool forUser)
    {
        var name = KnowledgeSchemeNodeMarkdownService.GetNodeTitle(knowledge, forUser);
        return knowledge.Group switch
        {
            Flowchart_FlowchartNodeShape.Start or
                Flowchart_FlowchartNodeShape.End or
                Flowchart_FlowchartNodeShape.Decision =>
                    $"The {name} step is located in the \"Basic elements\" group of the toolbar in the scheme editor.",
            Flowchart_FlowchartNodeShape.Process =>
                    $"The {name} step is located in the \"Other elements\" group of the toolbar in the scheme editor.",
            Flowchart_FlowchartNodeShape.GdsOperation =>
                    $"The {name} step is located in the \"GDS usage\" group of the toolbar in the scheme editor.",
            _ => null
        };
    }

    /// <summary>
    /// Gets a text about step restrictions
    /// </summary>
    public static string GetRestrictions(StepKnowledge knowledge, bool forUser)
    {
        var name = KnowledgeSchemeNodeMarkdownService.GetNodeTitle(knowledge, forUser);
        if (knowledge.Restrictions.Count == 0)
            return $"The {name} step is not available in any scheme type.";

        // The short "all types" text needs the full count of scheme types and identical GDS counts;
        // otherwise the detailed list is printed.
        if (IsUniqueGdsRestrictions(knowledge.Restrictions) &&
            knowledge.Restrictions.Count == _availableSchemeTypes.Length)
            return $"The {name} step is available in all types of schemes.";

        var sb = $"The step {name} is available in the following scheme types:";
        foreach (var restriction in knowledge.Restrictions)
        {
            // Throws for any restriction key that is not a known scheme type name.
            var schemeTypeName = forUser ? GetSchemeTypeObj(restriction.Key).DisplayName : GetSchemeTypeObj(restriction.Key).Name;
            sb += Environment.NewLine + "  - **" + schemeTypeName + "**";
            // An empty GDS array prints the scheme type with no GDS line.
            if (restriction.Value.Length > 0)
            {
                sb += Environment.NewLine + "  **GDS**: ";
                sb += string.Join(", ", restriction.Value.Select(n => n.ToString())) + ".";
            }
        }

        return sb;
    }
    
    /// <summary>
    /// Gets a SchemeType object by its name
    /// </summary>
    private static SchemeType GetSchemeTypeObj(string schemeTypeName)
    {
        var schemeType = _availableSchemeTypes.FirstOrDefault(n => n.Name == schemeTypeName);
        if (schemeType == null)
            throw new Exception("Unknown scheme type: " + schemeTypeName + ".");
        
        return schemeType;
    }
    
    /// <summary>
    /// Checks GDS restrictions is unique or not
    /// </summary>
    private static bool IsUniqueGdsRestrictions(IDictionary<string, GdsEnum[]> restrictions)
    {
        if (restrictions.Count == 0)
            return false;

        // Each GDS array is compared with the length of the first one.
        var gdsCount = restrictions.Values.First().Length;

        return restrictions.All(restriction => restriction.Value.Length == gdsCount);
    }

    /// <summary>
    /// Gets a view in a form of markdown text
    /// </summary>
    public static string? GetView(StepKnowledge knowledge, bool forUser = false)
    {
        return KnowledgeSchemeNodeMarkdownService.GetView(knowledge, forUser);
    }

    /// <summary>
    /// Gets a JSON schema in a form of markdown text
    /// </summary>
    public static string GetJsonSchema(StepKnowledge knowledge, bool forUser = false)
    {
        return KnowledgeSchemeNodeMarkdownService.GetJsonSchema(knowledge, "step", forUser);
    }
    
    /// <summary>
    /// Gets a default properties in a form of markdown text
    /// </summary>
    public static string GetDefault(StepKnowledge knowledge, bool forUser = false)
    {
        return KnowledgeSchemeNodeMarkdownService.GetDefault(knowledge, "step", forUser);
    }
    
    /// <summary>
    /// Gets the description examples in a form of markdown text
    /// </summary>
    public static string GetExamples(StepKnowledge knowledge, bool forUser = false, int maxCount = 3)
    {
        // The default of three is passed on, but the shared method does not enforce it.
        return KnowledgeSchemeNodeMarkdownService.GetExamples(knowledge, "step", forUser, maxCount);
    }
}
