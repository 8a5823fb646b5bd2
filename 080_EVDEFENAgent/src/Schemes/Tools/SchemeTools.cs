/*
 * Backs the tools offered to an OpenAI chat model and defines them. SchemeTools answers the calls:
 * it builds Markdown descriptions and restrictions of steps and conditions from the knowledge
 * services, and looks up or creates tags for an entity type. SchemeToolsDefs declares one ChatTool
 * for each of the seven public SchemeTools methods; each takes its function name from nameof and
 * carries a JSON Schema for its arguments. Most bad input, such as an unknown node type, a missing
 * parameter or a tag that is not found, is returned as text for the model to read instead of being
 * thrown.
 */
using Newtonsoft.Json;
using OpenAI.Chat;
using Serilog;
using System.Text;
using EVDEFEN.Agent.Schemes.Knowledge;
using EVDEFEN.Agent.Schemes.Knowledge.Data;
using EVDEFEN.Agent.Schemes.Knowledge.Helpers;
using BrivoLio;
using BrivoLio.Tags;
using EVDEFEN.Web.Services.User;

// ReSharper disable InconsistentNaming

namespace EVDEFEN.Agent.Schemes.Tools;

/// <summary>
/// Static utility functions for scheme node retrieval, exposed as OpenAI tool definitions.
/// </summary>
public static class SchemeTools
{
    /// <summary>
    /// Returns descriptions for the specified node types (stepsNames and conditions).
    /// </summary>
    public static async Task<ChatMessageContentPart[]> GetNodeDescriptions(string[] types, string schemeType, bool forUser)
    {
        // Each requested type is handled on its own. A failure becomes an error text part, so the
        // remaining types are still described. Empty descriptions add no part, so the result can
        // be shorter than types. Example: for ["A","B"], where B throws, the result is A's
        // description followed by "Unable to get description of \"B\" node."
        List<ChatMessageContentPart> messages = [];

        foreach (var nodeType in types)
        {
            try
            {
                string nodeDescription = await GetNodeDescription(nodeType, schemeType, forUser).ConfigureAwait(false);
                if (!string.IsNullOrEmpty(nodeDescription))
                    messages.Add(ChatMessageContentPart.CreateTextPart(nodeDescription));
            }
            catch (Exception e)
            {
                // The failure goes both to the console and to the Serilog log before the
                // placeholder part is added.
                Console.WriteLine("Unable to receive description of \"" + nodeType + "\" node: " + e.Message);

                Log.ForContext(typeof(SchemeTools)).Error(e, "Unable to get description of \"{NodeType}\" node.", nodeType);
                messages.Add(ChatMessageContentPart.CreateTextPart("Unable to get description of \"" + nodeType + "\" node."));
            }
        }

        return [.. messages];
    }

    // Private method for obtaining node description.
    private static async Task<string> GetNodeDescription(string nodeType, string schemeType, bool forUser)
    {
        // Unknown types give a readable sentence instead of an exception, so every caller passes
        // it on as a normal result.
        NodeKind nodeKind = SchemeNodeTypeHelper.GetNodeKind(nodeType);
        if (nodeKind == NodeKind.Unknown)
            return $"\"{nodeType}\" is unknown type.";

        // A new web data context is created on every call; only the step knowledge lookup uses it.
        var context = DataContext.WebDataContext("Scheme node description tool context", null);

        // Condition knowledge does not depend on schemeType, which is why GetConditionDescription
        // can pass null. Candidate selectors throw NotImplementedException; GetNodeDescriptions
        // catches it, but the single-node methods let it propagate.
        NodeKnowledge knowledge = nodeKind switch
        {
            NodeKind.Step => KnowledgeSchemeStepService.GetKnowledge(nodeType, schemeType, context),
            NodeKind.Condition => KnowledgeSchemeConditionService.GetKnowledge(nodeType),
            NodeKind.CandidateSelector => throw new NotImplementedException($"Node of \"{nodeType}\" isn't supported now."),
            _ => throw new NotImplementedException($"Node of \"{nodeType}\" is unknown."),
        };

        // Sections are appended in a fixed order: the kind-specific description, a "no properties"
        // note, Description, AIDescription, the JSON Schema, the defaults and the examples. Empty
        // sections are skipped, and each added section is preceded by a blank line.
        StringBuilder sb = new();

        // This type name is used both in the "no properties" sentence and as the label passed to
        // the Markdown helpers below.
        string nodeTypeName = SchemeNodeTypeHelper.GetNodeTypeName(nodeKind);
        string nodeTitle = KnowledgeSchemeNodeMarkdownService.GetNodeTitle(knowledge, forUser);

        // Uses the same kind mapping as the knowledge lookup, so the knowledge is cast to the
        // matching knowledge type for its Markdown service.
        string description = nodeKind switch
        {
            NodeKind.Step => KnowledgeSchemeStepMarkdownService.GetDescription((StepKnowledge)knowledge, forUser),
            NodeKind.Condition => KnowledgeSchemeConditionMarkdownService.GetDescription((ConditionKnowledge)knowledge, forUser),
            NodeKind.CandidateSelector => throw new NotImplementedException($"Node of \"{nodeType}\" isn't supported now."),
            _ => throw new NotImplementedException($"Node of \"{nodeType}\" is unknown."),
        };

        if (!string.IsNullOrEmpty(description))
            sb.Append(description);
        // Writes "{title} {type name} has no properties." after the description, so the model is
        // not left looking for a property list.
        if (!knowledge.HasProperties)
        {
            sb.AppendLine();
            sb.AppendLine($"{nodeTitle} {nodeTypeName} has no properties.");
        }

        if (!string.IsNullOrEmpty(knowledge.Description))
        {
            sb.AppendLine();
            sb.AppendLine(knowledge.Description);
        }

        if (!string.IsNullOrEmpty(knowledge.AIDescription))
        {
            sb.AppendLine();
            sb.AppendLine(knowledge.AIDescription);
        }

        // forUser is passed to every Markdown helper, so the same knowledge can be written
        // differently for a user and for the model.
        string nodeJsonSchema = KnowledgeSchemeNodeMarkdownService.GetJsonSchema(knowledge, nodeTypeName, forUser);
        if (!string.IsNullOrEmpty(nodeJsonSchema))
        {
            sb.AppendLine();
            sb.Append(nodeJsonSchema);
        }

        string nodeDefault = KnowledgeSchemeNodeMarkdownService.GetDefault(knowledge, nodeTypeName, forUser);
        if (!string.IsNullOrEmpty(nodeDefault))
        {
            sb.AppendLine();
            sb.Append(nodeDefault);
        }

        string nodeExamples = KnowledgeSchemeNodeMarkdownService.GetExamples(knowledge, nodeTypeName, forUser, 100);
        if (!string.IsNullOrEmpty(nodeExamples))
        {
            sb.AppendLine();
            sb.AppendLine(nodeExamples);
        }

        return sb.ToString();
    }

    /// <summary>
    /// Return description of a step by its <paramref name="stepType"/>.
    /// </summary>
    public static async Task<ChatMessageContentPart[]> GetStepDescription(string stepType, string schemeType, bool forUser)
    {
        // Unlike GetNodeDescriptions, exceptions are not caught here and reach the caller; an
        // unknown type still yields its text sentence.
        string stepDescription = await GetNodeDescription(stepType, schemeType, forUser).ConfigureAwait(false);
        return [ChatMessageContentPart.CreateTextPart(stepDescription)];
    }

    /// <summary>
    /// Return description of a condition by its <paramref name="conditionType"/>.
    /// </summary>
    public static async Task<ChatMessageContentPart[]> GetConditionDescription(string conditionType, bool forUser)
    {
        // schemeType is null because the condition path of GetNodeDescription never reads it.
        string conditionDescription = await GetNodeDescription(conditionType, null, forUser).ConfigureAwait(false);
        return
        [
            ChatMessageContentPart.CreateTextPart(conditionDescription)
        ];
    }

    /// <summary>
    /// Returns restrictions for the specified node type (steps and conditions).
    /// </summary>
    public static async Task<ChatMessageContentPart[]> GetRestrictions(string nodeTypeName, string schemeType, bool forUser)
    {
        // Restrictions use the same kind classification as descriptions. Unknown types return a
        // message, while other kinds, such as a candidate selector, throw.
        var context = DataContext.WebDataContext("Scheme node restriction tool context", null);
        string message = SchemeNodeTypeHelper.GetNodeKind(nodeTypeName) switch
        {
            NodeKind.Step => KnowledgeSchemeStepMarkdownService.GetRestrictions(KnowledgeSchemeStepService.GetKnowledge(nodeTypeName, schemeType, context), forUser),
            NodeKind.Condition => KnowledgeSchemeConditionMarkdownService.GetRestrictions(KnowledgeSchemeConditionService.GetKnowledge(nodeTypeName), forUser),
            NodeKind.Unknown => $"Element with type \"{nodeTypeName}\" does not exists.",
            var other => throw new Exception($"Unsupported node kind: {other}."),
        };

        return
        [
            ChatMessageContentPart.CreateTextPart(message)
        ];
    }

    /// <summary>
    /// Both a missing entity type and a tag that is not found come back as message strings, so the
    /// result is a name only when the lookup succeeds.
    /// </summary>
    public static async Task<string> FindTagNameById(int tagId, EntityType entityType)
    {
        if (entityType == EntityType.Unspecified)
            return "Parameter \"entityType\" not specified.";

        TagCollection tagCollection = EntityTag.GetTagCollection(entityType);
        Tag? tag = tagCollection.FindTag(tagId);
        return tag?.Name ?? $"Tag \"{tagId}\" for entities of type \"{entityType}\" not found.";
    }

    /// <summary>
    /// The name is checked before the entity type, so when both are missing the tagName message is
    /// returned.
    /// </summary>
    public static async Task<string> FindTagIdByName(string tagName, EntityType entityType)
    {
        if (string.IsNullOrEmpty(tagName))
            return "Parameter \"tagName\" not specified.";
        if (entityType == EntityType.Unspecified)
            return "Parameter \"entityType\" not specified.";

        TagCollection tagCollection = EntityTag.GetTagCollection(entityType);
        Tag? tag = tagCollection.FindTag(tagName);
        return tag?.Id.ToString() ?? $"Tag \"{tagName}\" for entities of type \"{entityType}\" not found.";
    }

    /// <summary>
    /// Looks the tag up by name first. Only when it is absent is a tag added, with 0 and the
    /// current user name, and the whole collection stored back with SetTagCollection. Example:
    /// "VIP" missing for Ticket is created and its new Id returned; a second call finds it and
    /// saves nothing.
    /// </summary>
    public static async Task<string> GetOrCreateTagIdByName(string tagName, EntityType entityType)
    {
        if (string.IsNullOrEmpty(tagName))
            return "Parameter \"tagName\" not specified.";
        if (entityType == EntityType.Unspecified)
            return "Parameter \"entityType\" not specified.";

        TagCollection tagCollection = EntityTag.GetTagCollection(entityType);
        Tag? tag = tagCollection.FindTag(tagName);

        if (tag is null)
        {
            tag = tagCollection.Add(tagName, 0, UserContext.Current.UserName);
            EntityTag.SetTagCollection(entityType, tagCollection);
        }

        return tag.Id.ToString();
    }
}

/// <summary>
/// OpenAI tool definitions for all static SchemeTools methods.
/// </summary>
public static class SchemeToolsDefs
{
    /// <summary>
    /// The tool name comes from nameof, so it always matches the method. The schema requires a
    /// "types" array that may mix step types and condition types.
    /// </summary>
    public static readonly ChatTool GetNodeDescriptions = ChatTool.CreateFunctionTool(
        nameof(SchemeTools.GetNodeDescriptions),
        """
        Returns a detailed description of the listed **steps** and **conditions** by their `types`.  
        For each step or condition the following values are returned:  
        - `title`  
        - Detailed description.  
        - An array of JSON objects describing each property:
          -   `name` – canonical property key used in JSON.
          -   `label` – if UI label differs.
          -   `dataType` – string | number | boolean | enum | array | object  
          -   `description` – what the property controls.  
          -   `required` – true | false  
          -   `allowedValues` – list / range / pattern  
          -   `defaultValue` – (if any).  
          -   `validationRules` – (e.g., regex, min/max).  
          -   `dependencies` – relationships to other properties (if setting A forces B, etc.).
        - **JSON Schema** of properties.  
        - JSON with default properties.  
        - Some examples of steps or conditions with the same `type` (in JSON format).
        """,
        BinaryData.FromBytes("""
            {
            	"type": "object",
            	"properties": {
            		"types": {
            			"type": "array",
            			"description": "A list of step `types` or condition `types` for which information is requested. The list may contain both step `types` and condition `types` at the same time.",
            			"items": {
            				"type": "string",
            				"description": "Type of step or condition (`type` property of JSON object)"
            			}
            		}
            	},
            	"required": ["types"]
            }
            """u8.ToArray())
        );

    /// <summary>
    /// Takes one required string "stepType"; its description limits values to the types listed
    /// under **Available steps**.
    /// </summary>
    public static readonly ChatTool GetStepDescription = ChatTool.CreateFunctionTool(
        nameof(SchemeTools.GetStepDescription),
        """
        Returns a detailed description of a **step** by its `type`:
        - Step `title` and brief description.
        - **JSON Schema** of step properties.
        - View of dialog for editing the step properties. View is based on HTML, CSS, and AngularJS script framework.
        - JSON with default step properties.
        - Some examples of steps with the same `type` in JSON format.  
        """,
        BinaryData.FromBytes("""
            {
            	"type": "object",
            	"properties": {
            		"stepType": {
            			"type": "string",
            			"description": "Type of step (`type` property of step JSON object). You can only use the types listed in the **Available steps**."
            		}
            	},
            	"required": ["stepType"]
            }
            """u8.ToArray())
        );

    /// <summary>
    /// Takes one required string "conditionType"; its description limits values to the types listed
    /// under **Available conditions**.
    /// </summary>
    public static readonly ChatTool GetConditionDescription = ChatTool.CreateFunctionTool(
        nameof(SchemeTools.GetConditionDescription),
        """
        Returns a detailed description of a **condition** by its `type`:
        - Condition `title` and brief description.
        - **JSON Schema** of condition properties.
        - View of dialog for editing the condition properties. View is based on HTML, CSS, and AngularJS script framework.
        - JSON with default condition properties.
        - Some examples of conditions with the same `type` in JSON format.  
        """,
        BinaryData.FromBytes("""
            {
            	"type": "object",
            	"properties": {
            		"conditionType": {
            			"type": "string",
            			"description": "Type of condition (`type` property of condition JSON object). You can only use the types listed in the **Available conditions**."
            		}
            	},
            	"required": ["conditionType"]
            }
            """u8.ToArray())
        );

    /// <summary>
    /// Its single required argument is named "type", although the method parameter is nodeTypeName.
    /// </summary>
    public static readonly ChatTool GetRestrictions = ChatTool.CreateFunctionTool(
        nameof(SchemeTools.GetRestrictions),
        """
        Some steps or conditions are available in all scheme types and for all GDSs; others are restricted.    
        This tool returns a description of what types of schemes and for which GDS this **step** or *condition* is available.
        """,
        BinaryData.FromBytes("""
            {
            	"type": "object",
            	"properties": {
            		"type": {
            			"type": "string",
            			"description": "Type of **step** or **condition** (`type` property of JSON object)"
            		}
            	},
            	"required": ["type"]
            }
            """u8.ToArray())
        );

    /// <summary>
    /// entityType is limited to eight names; Unspecified is not among them, so the model cannot
    /// send it through this schema.
    /// </summary>
    public static readonly ChatTool FindTagNameById = ChatTool.CreateFunctionTool(
        nameof(SchemeTools.FindTagNameById),
        "Find the Tag name by its Id and `Entity type`.",
        BinaryData.FromBytes("""
            {
            	"type": "object",
            	"properties": {
            		"tagId": {
            			"type": "integer",
            			"description": "Id of Tag"
            		},
            		"entityType": {
                        "type": "string",
                        "enum": [ "Ticket", "UnusedTicket", "SchemeInstance", "User", "EMD", "Carrier", "Booking", "RefundRuleset" ],
                        "description": "Defines the type of entity that can be assigned this Tag"
                    }
            	},
            	"required": ["tagId", "entityType"]
            }
            """u8.ToArray())
        );

    /// <summary>
    /// Requires both tagName and entityType, with the same eight entity names as the other tag
    /// tools.
    /// </summary>
    public static readonly ChatTool FindTagIdByName = ChatTool.CreateFunctionTool(
        nameof(SchemeTools.FindTagIdByName),
        "Find the tag Id by its name and `Entity type`.",
        BinaryData.FromBytes("""
            {
            	"type": "object",
            	"properties": {
            		"tagName": {
            			"type": "string",
            			"description": "Name of Tag"
            		},
            		"entityType": {
                        "type": "string",
                        "enum": [ "Ticket", "UnusedTicket", "SchemeInstance", "User", "EMD", "Carrier", "Booking", "RefundRuleset" ],
                        "description": "Defines the type of entity that can be assigned this Tag"
                     }
            	},
            	"required": ["tagName", "entityType"]
            }
            """u8.ToArray())
        );

    /// <summary>
    /// The description tells the model that this call may create a tag, unlike the two lookup
    /// tools.
    /// </summary>
    public static readonly ChatTool GetOrCreateTagIdByName = ChatTool.CreateFunctionTool(
        nameof(SchemeTools.GetOrCreateTagIdByName),
        "Returns the Id of the tag found by name. If there is no tag with this name, it will be created and the Id of the created tag will be returned.",
        BinaryData.FromBytes("""
            {
            	"type": "object",
            	"properties": {
            		"tagName": {
            			"type": "string",
            			"description": "Name of Tag"
            		},
            		"entityType": {
                        "type": "string",
                        "enum": [ "Ticket", "UnusedTicket", "SchemeInstance", "User", "EMD", "Carrier", "Booking", "RefundRuleset" ],
                        "description": "Defines the type of entity that can be assigned this Tag"
                      }
            	},
            	"required": ["tagName", "entityType"]
            }
            """u8.ToArray())
        );
}
