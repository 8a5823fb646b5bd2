/*
 * Publishes a change of a work item's state on the "tg_object_change" exchange, stamped with the
 * machine name and UTC time.
 */
using EVDEFEN.Messaging;

namespace EVDEFEN.Processor;

public class ObjectChangeEvent : EventBase<ObjectChangeEvent, ObjectChangeEventData>
{
    private const string ExchangeName = "tg_object_change";

    public ObjectChangeEvent() : base(ExchangeName)
    {
    }

    public void Raise(Type objectType, string id, WorkItemStateEnum newState, string hostName, DateTime timestamp)
    {
        var eventArgs = new ObjectChangeEventData(objectType, id, newState, hostName, timestamp);
        Raise(eventArgs, CancellationToken.None);
    }

    /// <summary>
    /// Incoming buffers are decoded by ObjectChangeEventData.Parse, which must match how that data
    /// type writes its body.
    /// </summary>
    protected override ObjectChangeEventData ParseDataBuffer(byte[] buffer)
    {
        return ObjectChangeEventData.Parse(buffer);
    }

    /// <summary>
    /// Goes through the shared Default instance and fills the host as Environment.MachineName and
    /// the time as DateTime.UtcNow.
    /// </summary>
    public static void Send(Type objectType, string id, WorkItemStateEnum newState)
    {
        Default.Raise(objectType, id, newState, Environment.MachineName, DateTime.UtcNow);
    }
}
