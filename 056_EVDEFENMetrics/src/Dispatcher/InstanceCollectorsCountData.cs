/*
 * Carries a single collector count after the base header. GetBody appends it as 4 bytes in
 * BitConverter's machine byte order, and Parse reads it back from the offset ParseBaseBody
 * reports.
 */
using EVDEFEN.Messaging;

namespace EVDEFEN.Metrics.Dispatcher;

public class InstanceCollectorsCountData : EventDataBase
{
    public int Count { get; }

    public InstanceCollectorsCountData(int count, DateTimeOffset raiseTimeUtc) : base(raiseTimeUtc)
    {
        Count = count;
    }

    private InstanceCollectorsCountData(BaseBody baseBody, int count) : base(baseBody)
    {
        Count = count;
    }

    public override byte[] GetBody()
    {
        // The size is fixed at the header plus one int, so no length field is needed.
        var len = BaseBodyLen + sizeof(int) /* 4 */;

        var buffer = new byte[len];
        
        var bodyLen = WriteBaseBody(buffer);
        
        BitConverter.GetBytes(Count).CopyTo(buffer, bodyLen);

        return buffer;
    }

    public static InstanceCollectorsCountData Parse(byte[] body)
    {
        var baseBody = ParseBaseBody(body, out var bodyLen);

        var count = BitConverter.ToInt32(body, bodyLen);

        return new InstanceCollectorsCountData(baseBody, count);
    }
}
