/*
 * Holds a scheme error event and turns it into bytes and back. GetBody writes the base fields,
 * then the 16-byte scheme Guid, then three strings, each as a 4-byte length and its UTF-8 bytes:
 * scheme name, processing class name and error type name. Parse walks the same sequence with a
 * running pos and rebuilds the object through the private constructor.
 */
namespace EVDEFEN.Metrics.SchemeInstanceProcess;

using System;
using System.Text;

using EVDEFEN.Messaging;

public class ErrorCounterData
    : EventDataBase
{
    public Guid SchemeId { get; }

    public string SchemeName { get; }

    public string ProcessingClassName { get; }

    public ErrorTypeEnum ErrorType { get; }

    public ErrorCounterData(
        Guid schemeId,
        string schemeName,
        string processingClassName,
        ErrorTypeEnum errorType,
        DateTimeOffset raiseTimeUtc)
        : base(raiseTimeUtc)
    {
        this.SchemeId = schemeId;
        // A null scheme name becomes empty so GetBody can encode it; ProcessingClassName is stored
        // as given and must be non-null by the time GetBody encodes it.
        this.SchemeName = schemeName ?? string.Empty;
        this.ProcessingClassName = processingClassName;
        this.ErrorType = errorType;
    }

    private ErrorCounterData(
        BaseBody baseBody,
        Guid schemeId,
        string schemeName,
        string processingClassName,
        ErrorTypeEnum errorType)
        : base(baseBody)
    {
        this.SchemeId = schemeId;
        // The same null-to-empty rule is applied to decoded data, so both constructors leave
        // SchemeName non-null.
        this.SchemeName = schemeName ?? string.Empty;
        this.ProcessingClassName = processingClassName;
        this.ErrorType = errorType;
    }

    public override byte[] GetBody()
    {
        byte[] schemeNameBuffer =
            Encoding.UTF8.GetBytes(this.SchemeName);
        byte[] pcBuffer =
            Encoding.UTF8.GetBytes(this.ProcessingClassName);
        // The error type travels as its enum name text rather than its numeric value, so Parse has
        // to map the name back.
        byte[] errorTypeBuffer =
            Encoding.UTF8.GetBytes(
                this.ErrorType.ToString());

        // Example: a 2-byte scheme name, a 3-byte class name and a 7-byte error type name give
        // BaseBodyLen + 16 + (4+2) + (4+3) + (4+7) = BaseBodyLen + 40.
        int bodyLen =
            this.BaseBodyLen
            + 16
            + 4 + schemeNameBuffer.Length
            + 4 + pcBuffer.Length
            + 4 + errorTypeBuffer.Length;

        byte[] body = new byte[bodyLen];
        int pos = this.WriteBaseBody(body);

        this.SchemeId.ToByteArray().CopyTo(
            body,
            pos);
        pos += 16;

        // Each string is preceded by its length in bytes, not characters, as a 4-byte Int32, which
        // tells Parse how far to read.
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

        BitConverter.GetBytes(errorTypeBuffer.Length).CopyTo(
            body,
            pos);
        pos += 4;
        errorTypeBuffer.CopyTo(
            body,
            pos);

        return body;
    }

    public static ErrorCounterData Parse(byte[] body)
    {
        BaseBody baseBody =
            ParseBaseBody(
                body,
                out int pos);

        // Fields are read in exactly the order GetBody writes them, each read advancing pos by
        // that field's width; a change on either side must be mirrored on the other.
        Guid schemeId = new Guid(
            body.AsSpan<byte>(pos, 16));

        pos += 16;

        int schemeNameLen = BitConverter.ToInt32(
            body,
            pos);

        pos += 4;
        // A zero length prefix yields an empty string, which is how an empty scheme name comes
        // back.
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
        int errorTypeLen = BitConverter.ToInt32(
            body,
            pos);

        pos += 4;
        string errorTypeStr =
            Encoding.UTF8.GetString(
                body,
                pos,
                errorTypeLen);

        // Enum.Parse ignores case and also accepts a numeric string, which is what ToString
        // produces for an unnamed value; it throws if the text matches no member.
        ErrorTypeEnum errorType = (ErrorTypeEnum)Enum.Parse(
            typeof(ErrorTypeEnum),
            errorTypeStr,
            ignoreCase: true);            

        return new ErrorCounterData(
            baseBody,
            schemeId,
            schemeName,
            pc,
            errorType);
    }
}
