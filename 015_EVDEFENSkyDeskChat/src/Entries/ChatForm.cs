/*
 * Adds a nullable form Result to ChatEntry. The ChatEntry-taking constructor copies Result only
 * when the source is itself a ChatForm; otherwise Result stays null.
 */
using Newtonsoft.Json;
using EVDEFEN.SkyDesk.Chat.Enums;

namespace EVDEFEN.SkyDesk.Chat.Entries;

public class ChatForm : ChatEntry
{
    public ChatForm()
    {
    }

    public ChatForm(ChatForm other) : base(other)
    {
        Result = other.Result;
    }

    public ChatForm(ChatEntry other) : base(other)
    {
        if (other is ChatForm chatForm)
        {
            Result = chatForm.Result;
        }
    }

    [JsonProperty("result")]
    public FormResult? Result { get; set; } = null;
}
