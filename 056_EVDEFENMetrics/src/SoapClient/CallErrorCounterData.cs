#nullable disable
namespace EVDEFEN.Metrics.SoapClient;

using System;
using System.Text;

using EVDEFEN.Messaging;

/// <summary>
/// Holds a SOAP call error event and converts it to and from bytes. GetBody writes the base fields,
/// then four length-prefixed UTF-8 strings in a fixed order: application, URL, SOAP action and
/// function name. Parse walks that same order with a running pos and rebuilds the object through
/// the private constructor. Every string property is non-null after either constructor.
/// </summary>
public class CallErrorCounterData
    : EventDataBase
{
    public string Application { get; }
    public string Url { get; }
    public string SoapAction { get; }
    public string FunctionName { get; }

    public CallErrorCounterData(
        string application,
        string url,
        string soapAction,
        string functionName,
        DateTimeOffset raiseTimeUtc)
        : base(raiseTimeUtc)
    {
        // Nulls become empty strings here, so encoding never sees null and a missing value is sent
        // as a zero-length field.
        this.Application = application ?? string.Empty;
        this.Url = url ?? string.Empty;
        this.SoapAction = soapAction ?? string.Empty;
        this.FunctionName = functionName ?? string.Empty;
    }

    private CallErrorCounterData(
        BaseBody baseBody,
        string application,
        string url,
        string soapAction,
        string functionName)
        : base(baseBody)
    {
        this.Application = application ?? string.Empty;
        this.Url = url ?? string.Empty;
        this.SoapAction = soapAction ?? string.Empty;
        this.FunctionName = functionName ?? string.Empty;
    }

    public override byte[] GetBody()
    {
        byte[] applicationBuffer =
            Encoding.UTF8.GetBytes(this.Application);
        byte[] urlBuffer =
            Encoding.UTF8.GetBytes(this.Url);
        byte[] soapActionBuffer =
            Encoding.UTF8.GetBytes(this.SoapAction);
        byte[] functionNameBuffer =
            Encoding.UTF8.GetBytes(this.FunctionName);

        // Example: application "app" (3 bytes), URL "u" (1 byte), an empty action and function "f"
        // (1 byte) give BaseBodyLen + (4+3) + (4+1) + (4+0) + (4+1) = BaseBodyLen + 21.
        int bodyLen =
            this.BaseBodyLen
            + 4 + applicationBuffer.Length
            + 4 + urlBuffer.Length
            + 4 + soapActionBuffer.Length
            + 4 + functionNameBuffer.Length;

        byte[] body = new byte[bodyLen];
        int pos = this.WriteBaseBody(body);

        // Each prefix is a 4-byte Int32 byte count in machine byte order, which Parse reads back
        // with ToInt32.
        BitConverter.GetBytes(applicationBuffer.Length).CopyTo(
            body,
            pos);
        pos += 4;

        // An empty string contributes only its zero prefix; the copy is skipped and pos advances
        // by zero.
        if (applicationBuffer.Length != 0)
            applicationBuffer.CopyTo(
                body,
                pos);
        pos += applicationBuffer.Length;

        BitConverter.GetBytes(urlBuffer.Length).CopyTo(
            body,
            pos);
        pos += 4;

        if (urlBuffer.Length != 0)
            urlBuffer.CopyTo(
                body,
                pos);
        pos += urlBuffer.Length;

        BitConverter.GetBytes(soapActionBuffer.Length).CopyTo(
            body,
            pos);
        pos += 4;

        if (soapActionBuffer.Length != 0)
            soapActionBuffer.CopyTo(
                body,
                pos);
        pos += soapActionBuffer.Length;

        BitConverter.GetBytes(functionNameBuffer.Length).CopyTo(
            body,
            pos);
        pos += 4;

        // The function name fills the array to its end, so pos needs no further update.
        if (functionNameBuffer.Length != 0)
            functionNameBuffer.CopyTo(
                body,
                pos);

        return body;
    }

    public static CallErrorCounterData Parse(byte[] body)
    {
        BaseBody baseBody =
            ParseBaseBody(
                body,
                out int pos);

        // Parse reads each length and then that many bytes, in the order GetBody writes them; a
        // change to either method must be mirrored in the other.
        int applicationLen = BitConverter.ToInt32(
            body,
            pos);

        pos += 4;
        string application =
            Encoding.UTF8.GetString(
                body,
                pos,
                applicationLen);

        pos += applicationLen;

        int urlLen = BitConverter.ToInt32(
            body,
            pos);

        pos += 4;
        string url =
            Encoding.UTF8.GetString(
                body,
                pos,
                urlLen);

        pos += urlLen;

        int soapActionLen = BitConverter.ToInt32(
            body,
            pos);

        pos += 4;
        string soapAction =
            Encoding.UTF8.GetString(
                body,
                pos,
                soapActionLen);

        pos += soapActionLen;


        int functionNameLen = BitConverter.ToInt32(
            body,
            pos);

        pos += 4;
        // A zero length yields an empty string, so fields sent empty come back empty.
        string functionName =
            Encoding.UTF8.GetString(
                body,
                pos,
                functionNameLen);

        return new CallErrorCounterData(
            baseBody,
            application,
            url,
            soapAction,
            functionName);
    }
}
