/*
 * Serializes a step notification to a byte array and reads it back. The base body written by
 * EventDataBase comes first, followed by three segments in a fixed order: instance id, mood and
 * text.
 */
using System.Text;

using EVDEFEN.Messaging;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor;

/// <summary>
/// Each segment is a 4-byte length from BitConverter, which follows machine byte order, and then
/// that many bytes. Parse reads the segments in the same order using the offset returned after the
/// base body. Changing the order or the prefix width on one side breaks the other.
/// </summary>
public class StepNotificationEventData : EventDataBase
{
    /// <summary>
    /// The timestamp is carried as its Ticks value inside the base body.
    /// </summary>
    public StepNotificationEventData(string hostName, DateTime timestamp, Guid instanceId, ProcessingNotificationMoodEnum mood, string text)
        : this(new BaseBody(timestamp.Ticks, hostName), instanceId, mood, text)
    {
    }

    private StepNotificationEventData(BaseBody baseBody, Guid instanceId, ProcessingNotificationMoodEnum mood, string text)
        : base(baseBody)
    {
        InstanceId = instanceId;
        Mood = mood;
        Text = text;
    }

    public Guid InstanceId { get; }

    public ProcessingNotificationMoodEnum Mood { get; }

    public string Text { get; }

    /// <summary>
    /// Text must not be null, because Encoding.UTF8.GetBytes rejects a null string.
    /// </summary>
    public override byte[] GetBody()
    {
        var instanceIdBuffer = InstanceId.ToByteArray();
        // The mood is sent as its enum name, not its number, so both ends must share the enum's
        // names.
        var moodString = Mood.ToString();
        var moodBuffer = Encoding.UTF8.GetBytes(moodString);
        var textBuffer = Encoding.UTF8.GetBytes(Text);
        // The Guid is 16 bytes, so a mood of m bytes and a text of t bytes give a size of
        // BaseBodyLen + 20 + (4 + m) + (4 + t). For the text "ok", the last segment takes 6 bytes.
        var bodyLen = BaseBodyLen + 4 + instanceIdBuffer.Length + 4 + moodBuffer.Length + 4 + textBuffer.Length;
        var buffer = new byte[bodyLen];

        // WriteBaseBody returns the offset just past the base body, where the first length prefix
        // goes.
        var i = WriteBaseBody(buffer);
        BitConverter.GetBytes(instanceIdBuffer.Length).CopyTo(buffer, i);
        i += 4;
        instanceIdBuffer.CopyTo(buffer, i);
        i += instanceIdBuffer.Length;
        BitConverter.GetBytes(moodBuffer.Length).CopyTo(buffer, i);
        i += 4;
        moodBuffer.CopyTo(buffer, i);
        i += moodBuffer.Length;
        BitConverter.GetBytes(textBuffer.Length).CopyTo(buffer, i);
        i += 4;
        textBuffer.CopyTo(buffer, i);

        return buffer;
    }

    public static StepNotificationEventData Parse(byte[] body)
    {
        var baseBody = ParseBaseBody(body, out var i);

        var len = BitConverter.ToInt32(body, i);
        i += 4;
        // The Guid constructor needs exactly 16 bytes here, so any other stored length throws.
        var instanceId = new Guid(new ReadOnlySpan<byte>(body, i, len));
        i += len;

        len = BitConverter.ToInt32(body, i);
        i += 4;
        var moodString = Encoding.UTF8.GetString(body, i, len);
        i += len;
        // The name is matched ignoring case, and a name the enum does not define throws.
        var mood = Enum.Parse<ProcessingNotificationMoodEnum>(moodString, true);

        len = BitConverter.ToInt32(body, i);
        i += 4;
        var text = Encoding.UTF8.GetString(body, i, len);

        return new StepNotificationEventData(baseBody, instanceId, mood, text);
    }
}
