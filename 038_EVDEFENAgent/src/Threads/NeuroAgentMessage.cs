/*
 * A chat message pairs a role with one content item. That item is plain text by default, or a PNG
 * image with accompanying text when image bytes are passed.
 */
namespace EVDEFEN.Agent.Threads;

public class MessageContent(string value)
{
    public MessageContent(string value, BinaryData imageBytes) : this(value)
    {
        Type = MessageContentType.PngImage;
        ImageBytes = imageBytes;
    }

    /// <summary>
    /// Stays Text unless the image constructor overrides it, which happens after this initializer
    /// runs.
    /// </summary>
    public MessageContentType Type { get; set; } = MessageContentType.Text;
    public string Value { get; set; } = value;
    public BinaryData ImageBytes { get; set; }
}

public class NeuroAgentMessage
{
    public NeuroAgentMessage(MessageRole role, string value)
    {
        Role = role;
        Content = new MessageContent(value);
    }

    public NeuroAgentMessage(MessageRole role, string value, BinaryData imageBytes)
    {
        Role = role;
        // Sets the same image fields as the two-argument MessageContent constructor, but through
        // an object initializer.
        Content = new MessageContent(value)
        {
            ImageBytes = imageBytes,
            Type = MessageContentType.PngImage
        };
    }

    public MessageRole Role { get; set; }

    public MessageContent Content { get; set; }
}
