#nullable disable
namespace EVDEFEN.Metrics.SoapClient;

using System;
using System.Text;

using EVDEFEN.Messaging;

/// <summary>
/// Holds a SOAP call event and converts it to and from bytes. GetBody writes the base fields, then
/// four strings, each as a 4-byte length and its UTF-8 bytes: application, URL, SOAP action and
/// function name. Parse reads them back in the same order with a running pos and rebuilds the
/// object through the private constructor. Every string property is non-null after either
/// constructor.
/// </summary>
public class CallCounterData
    : EventDataBase
{
    public string Application { get; }
    public string Url { get; }
    public string SoapAction { get; }
    public string FunctionName { get; }

    public CallCounterData(
        string application,
        string url,
        string soapAction,
        string functionName,
        DateTimeOffset raiseTimeUtc)
        : base(raiseTimeUtc)
    {
        // Null arguments become empty strings, so GetBody never has to encode null and an empty
        // field goes out as a zero length.
        this.Application = application ?? string.Empty;
        this.Url = url ?? string.Empty;
        this.SoapAction = soapAction ?? string.Empty;
        this.FunctionName = functionName ?? string.Empty;
    }

    private CallCounterData(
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

        // Example: application "app" (3 bytes), an empty URL, action "x" (1 byte) and an empty
        // function name give BaseBodyLen + (4+3) + (4+0) + (4+1) + (4+0) = BaseBodyLen + 20.
        int bodyLen =
            this.BaseBodyLen
            + 4 + applicationBuffer.Length
            + 4 + urlBuffer.Length
            + 4 + soapActionBuffer.Length
            + 4 + functionNameBuffer.Length;

        byte[] body = new byte[bodyLen];
        int pos = this.WriteBaseBody(body);

        // The prefix is the UTF-8 byte count, not the character count, because Parse uses it to
        // slice bytes.
        BitConverter.GetBytes(applicationBuffer.Length).CopyTo(
            body,
            pos);
        pos += 4;

        // For an empty string only the zero prefix is written; the copy is skipped and pos does
        // not move.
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

        // The last field ends exactly at bodyLen, so pos is not advanced after it.
        if (functionNameBuffer.Length != 0)
            functionNameBuffer.CopyTo(
                body,
                pos);

        return body;
    }

    public static CallCounterData Parse(byte[] body)
    {
        BaseBody baseBody =
            ParseBaseBody(
                body,
                out int pos);

        // Fields are read in the order GetBody writes them, each length prefix telling how many
        // bytes to decode before pos moves on.
        int applicationLen = BitConverter.ToInt32(
            body,
            pos);

        pos += 4;
        // A zero length decodes to an empty string, so empty fields come back as they were sent.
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
        string functionName =
            Encoding.UTF8.GetString(
                body,
                pos,
                functionNameLen);

        // The private constructor applies the same null-to-empty rule, although decoded strings
        // are already non-null.
        return new CallCounterData(
            baseBody,
            application,
            url,
            soapAction,
            functionName);
    }
}
