/*
 * Holds one resource count event and turns it into bytes and back. GetBody writes the base header,
 * then the count, the name's byte length and the UTF-8 name, and Parse reads the same fields back
 * in the same order.
 */
using System.Text;
using EVDEFEN.Messaging;

namespace EVDEFEN.Metrics.DLM;

public class LimitedResourceCountData: EventDataBase
{
    public int Count { get; }

    public string ResourceName { get; set; }

    public LimitedResourceCountData(string resourceName, int count, DateTimeOffset raiseTimeUtc) : base(raiseTimeUtc)
    {
        ResourceName = resourceName;
        Count = count;
    }

    private LimitedResourceCountData(BaseBody baseBody, string resourceName, int count) : base(baseBody)
    {
        ResourceName = resourceName;
        Count = count;
    }

    public override byte[] GetBody()
    {
        byte[] resourceNameUtf8 = Encoding.UTF8.GetBytes(ResourceName);
        
        // For a name of "db" (2 UTF-8 bytes) the buffer is BaseBodyLen + 4 + 4 + 2 bytes; the
        // length comes from the encoded bytes, since non-ASCII characters take more than one byte.
        var len = BaseBodyLen + sizeof(int) /* 4 */ + sizeof(int) + resourceNameUtf8.Length;
        
        var buffer = new byte[len];
        
        var bodyLen = WriteBaseBody(buffer);

        BitConverter.GetBytes(Count).CopyTo(buffer, bodyLen);
        bodyLen += sizeof(int); // 4

        BitConverter.GetBytes(resourceNameUtf8.Length).CopyTo(buffer, bodyLen);
        bodyLen += sizeof(int);

        resourceNameUtf8.CopyTo(buffer, bodyLen);

        return buffer;
    }

    public static LimitedResourceCountData Parse(byte[] body)
    {
        var baseBody = ParseBaseBody(body, out var bodyStart);

        var count = BitConverter.ToInt32(body, bodyStart);
        bodyStart += sizeof(int); // 4
        
        int strLen = BitConverter.ToInt32(body, bodyStart);
        bodyStart += sizeof(int);

        // strLen must be the length field GetBody wrote; a value running past the buffer's end
        // makes GetString throw.
        var resourceName = Encoding.UTF8.GetString(body, bodyStart, strLen);

        return new LimitedResourceCountData(baseBody, resourceName, count);
    }

}
