/*
 * Holds a start-delay event and converts it to and from bytes. GetBody writes the base fields and
 * the 16-byte scheme Guid, then the scheme name, processing class name and priority as
 * length-prefixed UTF-8, and finally the delay as 8 bytes of ticks. Parse reads the same sequence
 * with a running pos and rebuilds the object through the private constructor.
 */
namespace EVDEFEN.Metrics.SchemeInstanceProcess;

using System;
using System.Text;

using EVDEFEN.Messaging;

public class ProcessStartDelayData
    : EventDataBase
{
    public Guid SchemeId { get; }
    public string SchemeName { get; }
    public string ProcessingClassName { get; }
    public string SchemePriority { get; }
    public TimeSpan StartDelay { get; }

    public ProcessStartDelayData(
        Guid schemeId,
        string schemeName,
        string processingClassName,
        string schemePriority,
        TimeSpan startDelay,
        DateTimeOffset raiseTimeUtc)
        : base(raiseTimeUtc)
    {
        this.SchemeId = schemeId;
        // Scheme and class names are stored as given and must be non-null when GetBody encodes
        // them.
        this.SchemeName = schemeName;
        this.ProcessingClassName = processingClassName;
        // Only the priority is normalised, so a null priority is sent as an empty string with a
        // zero length prefix.
        this.SchemePriority = schemePriority ?? string.Empty;
        this.StartDelay = startDelay;
    }

    private ProcessStartDelayData(
        BaseBody baseBody,
        Guid schemeId,
        string schemeName,
        string processingClassName,
        string schemePriority,
        TimeSpan startDelay)
        : base(baseBody)
    {
        this.SchemeId = schemeId;
        this.SchemeName = schemeName;
        this.ProcessingClassName = processingClassName;
        this.SchemePriority = schemePriority ?? string.Empty;
        this.StartDelay = startDelay;
    }

    public override byte[] GetBody()
    {
        byte[] schemeNameBuffer =
            Encoding.UTF8.GetBytes(this.SchemeName);
        byte[] processingClassNameBuffer =
            Encoding.UTF8.GetBytes(this.ProcessingClassName);
        byte[] schemePriorityBuffer =
            Encoding.UTF8.GetBytes(this.SchemePriority);

        // Example: a 2-byte scheme name, a 3-byte class name and a 2-byte priority give
        // BaseBodyLen + 16 + (4+2) + (4+3) + (4+2) + 8 = BaseBodyLen + 43.
        int bodyLen =
            this.BaseBodyLen
            + 16
            + 4 + schemeNameBuffer.Length
            + 4 + processingClassNameBuffer.Length
            + 4 + schemePriorityBuffer.Length
            + 8;

        byte[] body = new byte[bodyLen];
        int pos = this.WriteBaseBody(body);

        this.SchemeId.ToByteArray().CopyTo(
            body,
            pos);
        pos += 16;

        // Each prefix is the byte count of the string that follows, written as a 4-byte Int32 in
        // machine byte order.
        BitConverter.GetBytes(schemeNameBuffer.Length).CopyTo(
            body,
            pos);
        pos += 4;
        schemeNameBuffer.CopyTo(
            body,
            pos);
        pos += schemeNameBuffer.Length;

        BitConverter.GetBytes(processingClassNameBuffer.Length).CopyTo(
            body,
            pos);

        pos += 4;
        processingClassNameBuffer.CopyTo(
            body,
            pos);
        pos += processingClassNameBuffer.Length;

        BitConverter.GetBytes(schemePriorityBuffer.Length).CopyTo(
            body,
            pos);

        pos += 4;
        schemePriorityBuffer.CopyTo(
            body,
            pos);
        pos += schemePriorityBuffer.Length;

        // The delay is written as Int64 ticks; a 2 s start delay becomes 20,000,000 ticks, and an
        // early start produces a negative value.
        BitConverter.GetBytes(this.StartDelay.Ticks).CopyTo(
            body,
            pos);

        return body;
    }

    public static ProcessStartDelayData Parse(byte[] body)
    {
        BaseBody baseBody =
            ParseBaseBody(
                body,
                out int pos);

        // Parse reads each field at the position GetBody wrote it, adding the field's width to pos
        // after every read; the two methods must change together.
        Guid schemeId = new Guid(
            body.AsSpan<byte>(pos, 16));
        pos += 16;

        int schemeNameLen = BitConverter.ToInt32(
            body,
            pos);

        pos += 4;

        string schemeName =
            Encoding.UTF8.GetString(
                body,
                pos,
                schemeNameLen);

        pos += schemeNameLen;
        int processingClassNameLen = BitConverter.ToInt32(
            body,
            pos);

        pos += 4;

        string processingClassName =
            Encoding.UTF8.GetString(
                body,
                pos,
                processingClassNameLen);

        pos += processingClassNameLen;
        int schemePriorityLen = BitConverter.ToInt32(
            body,
            pos);

        pos += 4;

        // A zero priority length decodes to an empty string, matching what a null priority was
        // turned into on the sending side.
        string schemePriority =
            Encoding.UTF8.GetString(
                body,
                pos,
                schemePriorityLen);

        pos += schemePriorityLen;

        // The trailing 8 bytes are the ticks, and TimeSpan.FromTicks restores the exact delay.
        long ticks = BitConverter.ToInt64(
            body,
            pos);

        return new ProcessStartDelayData(
            baseBody,
            schemeId,
            schemeName,
            processingClassName,
            schemePriority,
            TimeSpan.FromTicks(ticks));   
    }
}
