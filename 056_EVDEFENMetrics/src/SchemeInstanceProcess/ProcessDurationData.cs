/*
 * Holds a process-duration event and turns it into bytes and back. GetBody writes the base fields,
 * the 16-byte scheme Guid, the scheme name and the processing class name as length-prefixed UTF-8,
 * then the duration as 8 bytes of ticks. Parse walks the same sequence with a running pos and
 * rebuilds the object through the private constructor.
 */
namespace EVDEFEN.Metrics.SchemeInstanceProcess;

using System;
using System.Text;

using EVDEFEN.Messaging;

public class ProcessDurationData
    : EventDataBase
{
    public Guid SchemeId { get; }

    public string SchemeName { get; }

    public string ProcessingClassName { get; }

    public TimeSpan ProcessDuration { get; }

    public ProcessDurationData(
        Guid schemeId,
        string schemeName,
        string processingClassName,
        TimeSpan processDuration,
        DateTimeOffset raiseTimeUtc)
        : base(raiseTimeUtc)
    {
        this.SchemeId = schemeId;
        // Both names are stored as given, without a null check; GetBody UTF-8 encodes them, so
        // they must be non-null before sending.
        this.SchemeName = schemeName;
        this.ProcessingClassName = processingClassName;
        this.ProcessDuration = processDuration;
    }

    private ProcessDurationData(
        BaseBody baseBody,
        Guid schemeId,
        string schemeName,
        string processingClassName,
        TimeSpan processDuration)
        : base(baseBody)
    {
        this.SchemeId = schemeId;
        this.SchemeName = schemeName;
        this.ProcessingClassName = processingClassName;
        this.ProcessDuration = processDuration;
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

        // Each 4-byte prefix holds the string's byte count, so multi-byte UTF-8 characters are
        // counted correctly when Parse reads it back.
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

        // The duration is written as Int64 ticks of 100 ns; 1.5 s becomes 15,000,000 ticks, and a
        // negative span keeps its sign.
        BitConverter.GetBytes(this.ProcessDuration.Ticks).CopyTo(
            body,
            pos);

        return body;
    }

    public static ProcessDurationData Parse(byte[] body)
    {
        BaseBody baseBody =
            ParseBaseBody(
                body,
                out int pos);

        // Fields are read in exactly the order GetBody writes them, and pos advances by each
        // field's width.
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

        // The final 8 bytes hold the ticks, and TimeSpan.FromTicks restores the exact duration.
        long ticks = BitConverter.ToInt64(
            body,
            pos);            

        return new ProcessDurationData(
            baseBody,
            schemeId,
            schemeName,
            pc,
            TimeSpan.FromTicks(ticks));            
    }
}
