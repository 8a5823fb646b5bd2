#nullable disable
namespace EVDEFEN.Metrics.TaskDispatcher;

using System;
using System.Text;

using EVDEFEN.Messaging;

/// <summary>
/// Holds one task executor count on top of the base event fields and converts it to and from bytes.
/// GetBody writes the base body and then the count. Parse reads them in that same order and
/// rebuilds the object through the private constructor.
/// </summary>
public class TaskExecutorsCountData
    : EventDataBase
{
    public int Count { get; }

    public TaskExecutorsCountData(
        int count,
        DateTimeOffset raiseTimeUtc)
        : base(raiseTimeUtc)
    {
        this.Count = count;
    }

    private TaskExecutorsCountData(
        BaseBody baseBody,
        int count)
        : base(baseBody)
    {
        this.Count = count;
    }

    public override byte[] GetBody()
    {
        // The body is the base fields plus a 4-byte Int32, so a base body of n bytes yields n + 4.
        int bodyLen =
            this.BaseBodyLen
            + 4;

        byte[] body = new byte[bodyLen];
        int pos = this.WriteBaseBody(body);

        // BitConverter uses machine byte order, the same order ToInt32 uses in Parse.
        BitConverter.GetBytes(this.Count).CopyTo(body, pos);

        return body;
    }

    public static TaskExecutorsCountData Parse(byte[] body)
    {
        BaseBody baseBody =
            ParseBaseBody(
                body,
                out int pos);

        // pos from ParseBaseBody points just past the base fields, where GetBody placed the count.
        int count = BitConverter.ToInt32(
            body,
            pos);

        return new TaskExecutorsCountData(
            baseBody,
            count);
    }
}
