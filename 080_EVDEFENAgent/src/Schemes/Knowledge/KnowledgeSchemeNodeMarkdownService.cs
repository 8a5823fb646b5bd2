using EVDEFEN.Agent.Schemes.Flowchart.Data;
using Flowchart_FlowchartNodeShape = EVDEFEN.Agent.Schemes.Flowchart.Data.FlowchartNodeShape;
using EVDEFEN.Agent.Schemes.Knowledge.Data;
using EVDEFEN.Agent.Schemes.Knowledge.DataSources;
using System.Text;
using EVDEFEN.Web.Services.Assistant;

namespace EVDEFEN.Agent.Schemes.Knowledge;

/// <summary>
/// Service for getting node content information in a markdown format
/// </summary>
public static class KnowledgeSchemeNodeMarkdownService
{
    /// <summary>
    /// Gets a header of node description
    /// </summary>
    public static string GetNodeDescriptionHeader(NodeKnowledge knowledge, string nodeTypeName, bool forUser)
    {
        // Header
        var sb = new StringBuilder();
        // The title is the quoted display name for users and the code type name otherwise.
        var name = GetNodeTitle(knowledge, forUser);
        sb.AppendLine($"### {name} {nodeTypeName}");
        sb.AppendLine();
        sb.AppendLine($"- **Title**: \"{knowledge.Name}\"");
        sb.AppendLine($"- **Type**: `{knowledge.Type}`");

        return sb.ToString();
    }

    /// <summary>
    /// Gets a view in a form of markdown text
    /// </summary>
    public static string? GetView(NodeKnowledge knowledge, bool forUser)
    {
        var name = GetNodeTitle(knowledge, forUser);
        // Nodes without a stored view get no view section; callers must handle null.
        var view = StepInfoDataSource.GetView(knowledge.Type);
        if (string.IsNullOrEmpty(view))
            return null;

        var sb = new StringBuilder();
        sb.AppendLine($"### **{name}** view");
        sb.AppendLine();
        sb.AppendLine("```html");
        sb.AppendLine(view);
        // The closing fence has no trailing newline, so the caller decides what follows.
        sb.Append("```");

        return sb.ToString();
    }

    /// <summary>
    /// Gets a JSON schema in a form of markdown text
    /// </summary>
    public static string GetJsonSchema(NodeKnowledge knowledge, string nodeTypeName, bool forUser)
    {
        var name = GetNodeTitle(knowledge, forUser);
        var sb = new StringBuilder();
        sb.AppendLine($"#### JSON schema of {name} {nodeTypeName}");
        sb.AppendLine();
        var jsonSchema = AssistantUtils.ObjectToString(knowledge.JsonSchema);
        jsonSchema = GetFormattedJson(jsonSchema);

        sb.AppendLine("```json");
        sb.AppendLine(jsonSchema);
        sb.AppendLine("```");

        return sb.ToString();
    }

    /// <summary>
    /// Gets a default properties in a form of markdown text
    /// </summary>
    public static string GetDefault(NodeKnowledge knowledge, string nodeTypeName, bool forUser)
    {
        var name = GetNodeTitle(knowledge, forUser);
        var sb = new StringBuilder();
        sb.AppendLine($"#### {name} {nodeTypeName} default properties");
        sb.AppendLine();
        var @default = AssistantUtils.ObjectToString(knowledge.Default);
        @default = GetFormattedJson(@default);

        sb.AppendLine("```json");
        sb.AppendLine(@default);
        sb.AppendLine("```");

        return sb.ToString();
    }

    /// <summary>
    /// Gets the description examples in a form of markdown text
    /// </summary>
    public static string GetExamples(NodeKnowledge knowledge, string nodeTypeName, bool forUser, int maxCount = 100)
    {
        var name = GetNodeTitle(knowledge, forUser);
        var sb = new StringBuilder();
        sb.AppendLine($"#### {name} {nodeTypeName} examples");
        sb.AppendLine();

        // Nodes without properties get a fixed sentence even when examples exist.
        if (!knowledge.HasProperties)
        {
            sb.AppendLine($"The {nodeTypeName} \"{name}\" has no examples because it has no properties.");
            return sb.ToString();
        }

        if (knowledge.Examples.Count > 0)
        {
            foreach (var example in knowledge.Examples)
            {
                // Examples lacking a description or properties are silently skipped; maxCount is
                // not applied here.
                if (string.IsNullOrEmpty(example.Description))
                    continue;
                
                // Get formatted properties
                var properties = GetFormattedJson(example.Properties);
                if (string.IsNullOrEmpty(properties))
                    continue;
                
                // Reference comparison with the first example: if that one was skipped, the first
                // printed example still gets a leading blank line.
                if (example != knowledge.Examples[0]) // First element has no vertical margin
                    sb.AppendLine();

                sb.AppendLine($"* {example.Description}");
                sb.AppendLine("  ```json");
                sb.AppendLine("  " + properties);
                sb.AppendLine("  ```");
            }
        }
        else
        {
            sb.AppendLine($"The {nodeTypeName} \"{name}\" has no examples.");
        }

        return sb.ToString();
    }
    
    /// <summary>
    /// Gets a json with its lines indented for markdown
    /// </summary>
    private static string? GetFormattedJson(string? value)
    {
        if (string.IsNullOrEmpty(value))
            return null;
        
        // For markdown only
        var lines = value.Split(["\r\n", "\r", "\n"], StringSplitOptions.None);
        // Continuation lines get two spaces so the JSON stays inside the indented list item; for
        // example, "{\n\"a\":1\n}" becomes "{", "  \"a\":1", "  }".
        return string.Join(Environment.NewLine + "  ", lines); // For markdown formatting
    }

    public static string GetNodeTitle(NodeKnowledge knowledge, bool forUser = false)
    {
        // This title is used in every heading, so both forms must stay stable for markdown
        // consumers.
        return forUser ? $"\"{knowledge.Name}\"" : $"`{knowledge.Type}`";
    }
}
