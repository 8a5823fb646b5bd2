/*
 * Form entry that adds a nullable Result to ChatEntry; the ChatEntry-taking constructor copies
 * Result only when the source is itself a ChatForm.
 */
using Newtonsoft.Json;
using EVDEFEN.SkyDesk.Chat.Enums;

namespace EVDEFEN.SkyDesk.Chat.Models;

public class ChatForm : ChatEntry {
    public ChatForm() { }

    public ChatForm(ChatForm other) : base(other) {
        Result = other.Result;
    }

    public ChatForm(ChatEntry other) : base(other) {
        if (other is ChatForm form) {
            Result = form.Result;
        }
    }

    [JsonProperty("result")]
    public FormResult? Result { get; set; }
}
