/*
 * Holds one processor count on top of the base event fields and converts it to and from bytes.
 * GetBody writes the base body first and then the count. Parse reads them back in that same order
 * and rebuilds the object through the private constructor.
 */
#nullable disable
namespace EVDEFEN.Metrics.Reporter;

using System;
using System.Text;

using EVDEFEN.Messaging;

public class ReportProcessorsCountData
    : EventDataBase
{
    public int Count { get; }

    public ReportProcessorsCountData(
        int count,
        DateTimeOffset raiseTimeUtc)
        : base(raiseTimeUtc)
    {
        this.Count = count;
    }

    private ReportProcessorsCountData(
        BaseBody baseBody,
        int count)
         : base(baseBody)
    {
        this.Count = count;
    }
    
    public override byte[] GetBody()
    {
        // The body is the base fields followed by a 4-byte Int32, so a base body of n bytes gives
        // an array of n + 4.
        int bodyLen =
            this.BaseBodyLen
            + 4;

        byte[] body = new byte[bodyLen];
        int pos = this.WriteBaseBody(body);

        // BitConverter writes in the machine's byte order, and Parse's ToInt32 reads back in that
        // same order.
        BitConverter.GetBytes(this.Count).CopyTo(body, pos);

        return body;
    }

    public static ReportProcessorsCountData Parse(byte[] body)
    {
        BaseBody baseBody =
            ParseBaseBody(
                body,
                out int pos);

        // pos comes from ParseBaseBody and points just past the base fields, where GetBody placed
        // the count.
        int count = BitConverter.ToInt32(
            body,
            pos);

        return new ReportProcessorsCountData(
            baseBody,
            count);
    }
}
