/*
 * Publishes queue counters for one queue type and scheme: the limit, how many were added, the
 * re-add attempts and how many went over the limit. Send carries a raise time given by the caller
 * through a private Raise into InstanceCollectorQueuedCountersData. That type writes the base
 * header, two length-prefixed UTF-8 strings and four ints, and Parse reads them back in the same
 * order.
 */
using System.Text;
using EVDEFEN.Messaging;

namespace EVDEFEN.Metrics.InstanceCollector;

public class InstanceCollectorQueuedCounters : EventBase<InstanceCollectorQueuedCounters, InstanceCollectorQueuedCountersData>
{
    private const string ExchangeName = "tg_m_disp_instance_collectors_queued";

    public InstanceCollectorQueuedCounters() : base(ExchangeName)
    {
    }

    private void Raise(string queueType, string schemeName, int queueLimit, int added, int reAddAttempts, int overLimit, DateTimeOffset raiseTimeUtc, CancellationToken ct)
    {
        var data = new InstanceCollectorQueuedCountersData(queueType, schemeName, queueLimit, added, reAddAttempts, overLimit, raiseTimeUtc);
        Raise(data, ct);
    }

    protected override InstanceCollectorQueuedCountersData ParseDataBuffer(byte[] buffer)
    {
        return InstanceCollectorQueuedCountersData.Parse(buffer);
    }

    /// <summary>
    /// The InstanceCollector MetricSender calls this from both its synchronous and its Task.Run
    /// forms, with a timestamp taken at call time.
    /// </summary>
    public static void Send(string queueType, string schemeName, int queueLimit, int added, int reAddAttempts, int overLimit, DateTimeOffset raiseTimeUtc, CancellationToken ct)
    {
        Default.Raise(queueType, schemeName, queueLimit, added, reAddAttempts, overLimit, raiseTimeUtc, ct);
    }
}

public class InstanceCollectorQueuedCountersData : EventDataBase
{
    public string QueueType { get; }
    public string SchemeName { get; }
    public int QueueLimit { get; }
    public int Added { get; }
    public int ReAddAttempts { get; }
    public int OverLimit { get; }

    public InstanceCollectorQueuedCountersData(string queueType, string schemeName, int queueLimit, int added, int reAddAttempts, int overLimit, DateTimeOffset raiseTimeUtc) : base(raiseTimeUtc)
    {
        QueueType = queueType;
        SchemeName = schemeName;
        QueueLimit = queueLimit;
        Added = added;
        ReAddAttempts = reAddAttempts;
        OverLimit = overLimit;
    }

    private InstanceCollectorQueuedCountersData(BaseBody baseBody, string queueType, string schemeName, int queueLimit, int added, int reAddAttempts, int overLimit) : base(baseBody)
    {
        QueueType = queueType;
        SchemeName = schemeName;
        QueueLimit = queueLimit;
        Added = added;
        ReAddAttempts = reAddAttempts;
        OverLimit = overLimit;
    }

    public override byte[] GetBody()
    {
        // Both strings are encoded first to get their byte counts for sizing; a null string makes
        // GetBytes throw.
        var queueTypeBytes = Encoding.UTF8.GetBytes(QueueType);
        var schemeNameBytes = Encoding.UTF8.GetBytes(SchemeName);

        // Each 4 is an int: the two length prefixes plus QueueLimit, Added, ReAddAttempts and
        // OverLimit. For QueueType "ab" and SchemeName "s": 4+2 + 4+1 + 16 = 27 bytes after the
        // base header.
        var len = BaseBodyLen + 4 + queueTypeBytes.Length + 4 + schemeNameBytes.Length + 4 + 4 + 4 + 4;
        var buf = new byte[len];
        // Despite its name, bodyStart is the running write offset, starting at the byte count
        // WriteBaseBody returns.
        var bodyStart = WriteBaseBody(buf);
        BitConverter.GetBytes(queueTypeBytes.Length).CopyTo(buf, bodyStart);
        bodyStart += 4;
        queueTypeBytes.CopyTo(buf, bodyStart);
        bodyStart += queueTypeBytes.Length;

        BitConverter.GetBytes(schemeNameBytes.Length).CopyTo(buf, bodyStart);
        bodyStart += 4;
        schemeNameBytes.CopyTo(buf, bodyStart);
        bodyStart += schemeNameBytes.Length;

        // The four counters follow the strings in this fixed order, and Parse reads them by
        // position, so reordering them here without changing Parse swaps their values.
        BitConverter.GetBytes(QueueLimit).CopyTo(buf, bodyStart);
        bodyStart += 4;
        BitConverter.GetBytes(Added).CopyTo(buf, bodyStart);
        bodyStart += 4;
        BitConverter.GetBytes(ReAddAttempts).CopyTo(buf, bodyStart);
        bodyStart += 4;
        BitConverter.GetBytes(OverLimit).CopyTo(buf, bodyStart);
        return buf;
    }

    public static InstanceCollectorQueuedCountersData Parse(byte[] body)
    {
        // start is the running read offset and begins right after the base header.
        var baseBody = ParseBaseBody(body, out var start);
        var queueTypeLen = BitConverter.ToInt32(body, start);
        start += 4;
        var queueType = Encoding.UTF8.GetString(body, start, queueTypeLen);
        start += queueTypeLen;
        
        var schemeNameLen = BitConverter.ToInt32(body, start);
        start += 4;
        var schemeName = Encoding.UTF8.GetString(body, start, schemeNameLen);
        // Moving past the scheme name bytes puts start on QueueLimit; a bad length would misalign
        // every counter after it.
        start += schemeNameLen;
        
        var queueLimit = BitConverter.ToInt32(body, start);
        start += 4;
        var added = BitConverter.ToInt32(body, start);
        start += 4;
        var reAddAttempts = BitConverter.ToInt32(body, start);
        start += 4;
        var overLimit = BitConverter.ToInt32(body, start);
        
        return new InstanceCollectorQueuedCountersData(baseBody, queueType, schemeName, queueLimit, added, reAddAttempts, overLimit);
    }
}
