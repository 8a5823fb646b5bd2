/*
 * Defines one function tool that the chat model can call to store a key-value pair in the chat
 * context. Its name and argument names are exposed as constants so the code handling the call can
 * match them.
 */
using OpenAI.Chat;

namespace EVDEFEN.Agent.Tools;

public static class ChatToolsDefs
{
    public const string SetChatContextMethod = "SetChatContext";
    public const string SetChatContextKeyProperty = "key";
    public const string SetChatContextValueProperty = "value";

    /// <summary>
    /// The JSON schema requires both key and value, each as a string with at least one character.
    /// </summary>
    public static readonly ChatTool SetChatContext = ChatTool.CreateFunctionTool(
        functionName: SetChatContextMethod,
        functionDescription: "Stores a key–value pair in the chat context. These values remain available throughout the entire user–agent conversation.",
        functionParameters: BinaryData.FromBytes("""
        {
        	"type": "object",
        	"properties": {
        		"key": {
        			"type": "string",
        			"minLength": 1,
        			"description": "Name of the context key to store (e.g., 'ReservationId')."
        		},
        		"value": {
        			"type": "string",
        			"minLength": 1,
        			"description": "Value to associate with the context key (e.g., the reservation Id)."
        		}
        	},
        	"required": ["key", "value"]
        }
        """u8.ToArray()));
}
