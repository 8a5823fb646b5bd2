using System.Text;
using EVDEFEN.Agent.Schemes.Knowledge.Data;
using EVDEFEN.Agent.Schemes.Neuromediator.Data;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Services.Schemes;

namespace EVDEFEN.Agent.Schemes.Knowledge;

/// <summary>
/// Service generates markdown representation of knowledge of condition.
/// </summary>
public static class KnowledgeSchemeConditionMarkdownService
{
    private static readonly SchemeType[] _availableSchemeTypes;

    /// <summary>
    /// Scheme types are read once per process; types registered later are not seen by
    /// GetRestrictions.
    /// </summary>
    static KnowledgeSchemeConditionMarkdownService()
    {
        _availableSchemeTypes = SchemeService.GetSchemeTypes()
            .Select(n => n.Type)
            .ToArray();
    }

    /// <summary>
    /// Get the description of a condition.
    /// </summary>
    /// <param name="knowledge">Knowledge of a condition.</param>
    /// <param name="forUser">Set True to return the markdown for user, otherwise for system.</param>
    /// <returns>Markdown description of condition.</returns>
    public static string GetDescription(ConditionKnowledge knowledge, bool forUser = false)
    {
        var description = new StringBuilder();

        // Add description of scheme node
        var nodeDescription = KnowledgeSchemeNodeMarkdownService.GetNodeDescriptionHeader(knowledge, "condition", forUser);
        description.Append(nodeDescription);

        // Get the title of condition
        var nodeTitle = KnowledgeSchemeNodeMarkdownService.GetNodeTitle(knowledge, forUser: true);
        // Group and availability lines go only into user text; the system text gets just the
        // header and the level sentence.
        if (forUser)
        {
            // If the condition belongs to a group (render additional information)
            if (!string.IsNullOrEmpty(knowledge.Group))
                description.AppendLine($"- **Location**: {nodeTitle} condition belong to the group \"{knowledge.Group}\" in the list of conditions.");

            // Add condition level
            description.Append("- **Availability**: ");
            if (knowledge.Level == ConditionLevel.Common)
                description.AppendLine(GetRestrictions(knowledge, forUser: true));
        }
        description.AppendLine();

        // Add the level of condition
        var conditionLevel = GetConditionLevel(knowledge.Level, forUser);
        description.AppendLine(conditionLevel);

        return description.ToString();
    }

    /// <summary>
    /// Get the a human readable description of condition level.
    /// </summary>
    /// <param name="level">Level of condition.</param>
    /// <param name="forUser">Set True to return the markdown for user, otherwise for system.</param>
    /// <returns>Human readable description of the level of condition.</returns>
    private static string GetConditionLevel(ConditionLevel level, bool forUser)
    {
        // Any level not listed, including Common, falls to the last arm, which ties the condition
        // to GdsConditionsStep.
        return level switch
        {
            ConditionLevel.Ticket => forUser
                ? "This is a ticket condition and can only be used inside a \"Ticket conditions\" condition (type `TicketConditionsCondition`)."
                : "This is a ticket condition and can only be used inside a `TicketConditionsCondition` condition.",
            ConditionLevel.TicketCoupon => forUser
                ? "This is a ticket coupon condition and can only be used inside a \"Coupon conditions\" condition of \"Ticket conditions\" condition (type `TicketCouponCondition`)."
                : "This is a ticket coupon condition and can only be used inside a `TicketCouponCondition` condition of `TicketConditionsCondition` condition.",

            ConditionLevel.Emd => forUser
                ? "This is a EMD condition and can only be used inside a \"EMD conditions\" condition (type `EmdConditionsCondition`)."
                : "This is a EMD condition and can only be used inside a `EmdConditionsCondition` condition.",
            ConditionLevel.EmdCoupon => forUser
                ? "This is a EMD coupon condition and can only be used inside a \"Coupon conditions\" condition of \"EMD conditions\" condition (type `EmdCouponCondition`)."
                : "This is a EMD coupon condition and can only be used inside a `EmdCouponCondition` condition of `EmdConditionsCondition` condition.",

            _ => forUser
                ? "This condition can only be used inside a \"Conditions\" step (type `GdsConditionsStep`)."
                : "This condition can only be used inside a `GdsConditionsStep` step.",
        };
    }

    /// <summary>
    /// Get the scheme description class.
    /// </summary>
    /// <param name="schemeTypeName">Type of scheme type.</param>
    /// <returns>Scheme description.</returns>
    /// <exception cref="Exception">Exception throws if the scheme type is unknown.</exception>
    private static SchemeType GetSchemeTypeObj(string schemeTypeName)
    {
        // Matches on Name exactly and case-sensitively.
        var schemeType = _availableSchemeTypes.FirstOrDefault(n => n.Name == schemeTypeName);
        if (schemeType == null)
            throw new Exception($"Unknown scheme type: {schemeTypeName}.");

        return schemeType;
    }

    /// <summary>
    /// Get the restrictions of condition in markdown format.
    /// </summary>
    /// <param name="knowledge">Knowledge of condition.</param>
    /// <param name="forUser">Set True to return the markdown for user, otherwise for system.</param>
    /// <returns>Restrictions in markdown format.</returns>
    public static string GetRestrictions(ConditionKnowledge knowledge, bool forUser)
    {
        // The checks rely on SchemeTypes holding distinct names; a count equal to the total number
        // of scheme types is read as "all".
        if (knowledge.SchemeTypes.Count == 0)
            return "The condition is not available in any scheme type.";

        if (knowledge.SchemeTypes.Count == _availableSchemeTypes.Length)
            return "The condition is available in all types of schemes.";

        var restrictions = "The condition is available in the following scheme types:";

        foreach (var schemeTypeName in knowledge.SchemeTypes)
        {
            // An unknown name throws from GetSchemeTypeObj instead of being skipped.
            var schemeType = forUser ? GetSchemeTypeObj(schemeTypeName).DisplayName : GetSchemeTypeObj(schemeTypeName).Name;
            // Each type goes on its own indented bullet, for example "  - **Name**".
            restrictions += $"{Environment.NewLine}  - **{schemeType}**";
        }

        return restrictions;
    }

    /// <summary>
    /// Get the view/UI of condition.
    /// </summary>
    /// <param name="knowledge">Knowledge of condition.</param>
    /// <param name="forUser">Set True to return the markdown for user, otherwise for system.</param>
    /// <returns>View/UI of condition in markdown format.</returns>
    public static string GetView(ConditionKnowledge knowledge, bool forUser = false)
    {
        return KnowledgeSchemeNodeMarkdownService.GetView(knowledge, forUser);
    }

    /// <summary>
    /// Get the JSON schema of condition.
    /// </summary>
    /// <param name="knowledge">Knowledge of condition.</param>
    /// <param name="forUser">Set True to return the markdown for user, otherwise for system.</param>
    /// <returns>JSON schema of condition in markdown format.</returns>
    public static string GetJsonSchema(ConditionKnowledge knowledge, bool forUser = false)
    {
        return KnowledgeSchemeNodeMarkdownService.GetJsonSchema(knowledge, "condition", forUser);
    }

    /// <summary>
    /// Get the default object of condition.
    /// </summary>
    /// <param name="knowledge">Knowledge of condition.</param>
    /// <param name="forUser">Set True to return the markdown for user, otherwise for system.</param>
    /// <returns>Default object of condition in markdown format.</returns>
    public static string GetDefault(ConditionKnowledge knowledge, bool forUser = false)
    {
        return KnowledgeSchemeNodeMarkdownService.GetDefault(knowledge, "condition", forUser);
    }

    /// <summary>
    /// Get the examples of condition.
    /// </summary>
    /// <param name="knowledge">Knowledge of condition.</param>
    /// <param name="forUser">Set True to return the markdown for user, otherwise for system.</param>
    /// <param name="maxCount">Maximal number of examples to show up.</param>
    /// <returns>Examples of condition in markdown format.</returns>
    public static string GetExamples(ConditionKnowledge knowledge, bool forUser = false, int maxCount = 3)
    {
        return KnowledgeSchemeNodeMarkdownService.GetExamples(knowledge, "condition", forUser, maxCount);
    }
}
