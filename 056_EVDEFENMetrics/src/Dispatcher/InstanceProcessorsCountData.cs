/*
 * Holds a processor name and a count and turns them into bytes and back. After the base header
 * come the name's UTF-8 byte length, the name bytes and the count, each int in machine byte order.
 */
using System.Text;
using EVDEFEN.Messaging;

namespace EVDEFEN.Metrics.Dispatcher;

public class InstanceProcessorsCountData : EventDataBase
{
    public string ProcessorName { get; }
    public int Count { get; }

    public InstanceProcessorsCountData(string processorName, int count, DateTimeOffset raiseTimeUtc) : base(raiseTimeUtc)
    {
        ProcessorName = processorName;
        Count = count;
    }
    
    private InstanceProcessorsCountData(BaseBody baseBody, string processorName, int count) : base(baseBody)
    {
        ProcessorName = processorName;
        Count = count;
    }

    public override byte[] GetBody()
    {
        var processorNameUtf8 = Encoding.UTF8.GetBytes(ProcessorName);
        
        // For "cpu" this is BaseBodyLen + 4 + 3 + 4. Here the name comes before the count, the
        // reverse of LimitedResourceCountData, so the two layouts are not interchangeable.
        var len = BaseBodyLen + sizeof(int) + processorNameUtf8.Length + sizeof(int) /* 4 */;
        
        var buffer = new byte[len];
        
        var bodyLen = WriteBaseBody(buffer);

        BitConverter.GetBytes(processorNameUtf8.Length).CopyTo(buffer, bodyLen);
        bodyLen += sizeof(int);
        
        processorNameUtf8.CopyTo(buffer, bodyLen);
        bodyLen += processorNameUtf8.Length;
        
        BitConverter.GetBytes(Count).CopyTo(buffer, bodyLen);

        return buffer;
    }

    public static InstanceProcessorsCountData Parse(byte[] body)
    {
        var baseBody = ParseBaseBody(body, out var bodyStart);

        int strLen = BitConverter.ToInt32(body, bodyStart);
        bodyStart += sizeof(int);

        var processorName = Encoding.UTF8.GetString(body, bodyStart, strLen);
        // Skipping the name bytes puts the offset on the trailing count.
        bodyStart += strLen;
        
        var count = BitConverter.ToInt32(body, bodyStart);

        return new InstanceProcessorsCountData(baseBody, processorName, count);
    }
}
