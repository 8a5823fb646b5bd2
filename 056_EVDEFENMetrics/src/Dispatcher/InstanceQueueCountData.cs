/*
 * Holds a queue name, a priority and a count, written as the base header followed by two
 * length-prefixed UTF-8 strings and a trailing int. GetBody and Parse must keep this exact order,
 * because neither writes field tags.
 */
using System.Text;
using EVDEFEN.Messaging;

namespace EVDEFEN.Metrics.Dispatcher;

public class InstanceQueueCountData : EventDataBase
{
    public string QueueName { get; }
    public string Priority { get; }
    public int Count { get; }

    public InstanceQueueCountData(string queueName, string priority, int count, DateTimeOffset raiseTimeUtc) : base(raiseTimeUtc)
    {
        QueueName = queueName;
        Priority = priority;
        Count = count;
    }

    private InstanceQueueCountData(BaseBody baseBody, string queueName, string priority, int count) : base(baseBody)
    {
        QueueName = queueName;
        Priority = priority;
        Count = count;
    }

    public override byte[] GetBody()
    {
        var queueNameUtf8 = Encoding.UTF8.GetBytes( QueueName);
        var priorityUtf8 = Encoding.UTF8.GetBytes(Priority);

        // Each string costs 4 length bytes plus its encoded size, and the count costs 4 more. For
        // queue "main" and priority "high" that is BaseBodyLen + 4 + 4 + 4 + 4 + 4 = BaseBodyLen +
        // 20.
        var len = BaseBodyLen + sizeof(int) + queueNameUtf8.Length + sizeof(int) + priorityUtf8.Length + sizeof(int);
        
        var buffer = new byte[len];
        
        // WriteBaseBody returns how many bytes it wrote, and that number becomes the offset for
        // the first length field.
        var bodyLen = WriteBaseBody(buffer);

        BitConverter.GetBytes(queueNameUtf8.Length).CopyTo(buffer, bodyLen);
        bodyLen += sizeof(int);
        queueNameUtf8.CopyTo(buffer, bodyLen);
        bodyLen += queueNameUtf8.Length;

        BitConverter.GetBytes(priorityUtf8.Length).CopyTo(buffer, bodyLen);
        bodyLen += sizeof(int);
        priorityUtf8.CopyTo(buffer, bodyLen);
        bodyLen += priorityUtf8.Length;

        BitConverter.GetBytes(Count).CopyTo(buffer, bodyLen);

        return buffer;
    }

    public static InstanceQueueCountData Parse(byte[] body)
    {
        var baseBody = ParseBaseBody(body,out var offset);

        int queueNameLen = BitConverter.ToInt32(body, offset);
        offset += sizeof(int);

        var queueName = Encoding.UTF8.GetString(body, offset, queueNameLen);
        offset += queueNameLen;
        
        int priorityLen = BitConverter.ToInt32(body, offset);
        offset += sizeof(int);

        var priority = Encoding.UTF8.GetString(body, offset, priorityLen);
        // After both strings the offset lands on the final count; a wrong length earlier would
        // shift it and misread the count or throw.
        offset += priorityLen;
        
        var count= BitConverter.ToInt32(body, offset);

        return new InstanceQueueCountData(baseBody, queueName, priority, count);
    }
}
