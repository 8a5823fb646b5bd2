/*
 * Holds a next-run delay event and converts it to and from bytes. GetBody writes the base fields,
 * the 16-byte scheme Guid, the scheme name and the processing class name as length-prefixed UTF-8,
 * then the delay as 8 bytes of ticks. Parse reads the same sequence with a running pos and
 * rebuilds the object through the private constructor.
 */
namespace EVDEFEN.Metrics.SchemeInstanceProcess;

using System;
using System.Text;

using EVDEFEN.Messaging;

public class ProcessNextRunDelayData
    : EventDataBase
{
    public Guid SchemeId { get; }

    public string SchemeName { get; }

    public string ProcessingClassName { get; }

    public TimeSpan NextRunDelay { get; }

    public ProcessNextRunDelayData(
        Guid schemeId,
        string schemeName,
        string processingClassName,
        TimeSpan nextRunDelay,
        DateTimeOffset raiseTimeUtc)
        : base(raiseTimeUtc)
    {
        this.SchemeId = schemeId;
        // Names are stored without a null check; GetBody encodes both as UTF-8, so they must be
        // non-null before sending.
        this.SchemeName = schemeName;
        this.ProcessingClassName = processingClassName;
        this.NextRunDelay = nextRunDelay;
    }

    private ProcessNextRunDelayData(
        BaseBody baseBody,
        Guid schemeId,
        string schemeName,
        string processingClassName,
        TimeSpan nextRunDelay)
        : base(baseBody)
    {
        this.SchemeId = schemeId;
        this.SchemeName = schemeName;
        this.ProcessingClassName = processingClassName;
        this.NextRunDelay = nextRunDelay;
    }

    public override byte[] GetBody()
    {
        byte[] schemeNameBuffer =
            Encoding.UTF8.GetBytes(this.SchemeName);
        byte[] pcBuffer =
            Encoding.UTF8.GetBytes(this.ProcessingClassName);

        // Example: a 2-byte scheme name and a 3-byte class name give BaseBodyLen + 16 + (4+2) +
        // (4+3) + 8 = BaseBodyLen + 37.
        int bodyLen =
            this.BaseBodyLen
            + 16
            + 4 + schemeNameBuffer.Length
            + 4 + pcBuffer.Length
            + 8;

        byte[] body = new byte[bodyLen];
        int pos = this.WriteBaseBody(body);

        this.SchemeId.ToByteArray().CopyTo(
            body,
            pos);
        pos += 16;

        BitConverter.GetBytes(schemeNameBuffer.Length).CopyTo(
            body,
            pos);
        pos += 4;
        schemeNameBuffer.CopyTo(
            body,
            pos);
        pos += schemeNameBuffer.Length;

        BitConverter.GetBytes(pcBuffer.Length).CopyTo(
            body,
            pos);

        pos += 4;
        pcBuffer.CopyTo(
            body,
            pos);
        pos += pcBuffer.Length;

        // The delay is written as Int64 ticks; a next run 30 s away becomes 300,000,000 ticks, and
        // a negative delay for an already passed time keeps its sign.
        BitConverter.GetBytes(this.NextRunDelay.Ticks).CopyTo(
            body,
            pos);

        return body;
    }

    public static ProcessNextRunDelayData Parse(byte[] body)
    {
        BaseBody baseBody =
            ParseBaseBody(
                body,
                out int pos);

        // Parse must read fields in the same order and widths that GetBody writes, advancing pos
        // after each one.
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
        int pcLen = BitConverter.ToInt32(
            body,
            pos);

        pos += 4;

        string pc =
            Encoding.UTF8.GetString(
                body,
                pos,
                pcLen);

        pos += pcLen;

        // The last 8 bytes are the ticks, and TimeSpan.FromTicks restores the exact delay.
        long ticks = BitConverter.ToInt64(
            body,
            pos);            

        return new ProcessNextRunDelayData(
            baseBody,
            schemeId,
            schemeName,
            pc,
            TimeSpan.FromTicks(ticks));            
    }
}
