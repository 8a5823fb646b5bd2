/*
 * Publishes a record of one collection pass: queue type, scheme, candidate selector, the created,
 * run and skip counts, and the elapsed time. The event class forwards Send through a private Raise
 * into InstanceCollectorNewCountData and hands it to the base. The data class writes its fields
 * after the base header as three length-prefixed UTF-8 strings, three ints and one long, and Parse
 * reads them back in exactly that order.
 */
using System.Text;
using EVDEFEN.Messaging;

namespace EVDEFEN.Metrics.InstanceCollector;

public class InstanceCollectorNewCount : EventBase<InstanceCollectorNewCount, InstanceCollectorNewCountData>
{
    private const string ExchangeName = "tg_m_disp_instance_collectors_new";

    public InstanceCollectorNewCount() : base(ExchangeName)
    {
    }

    private void Raise(string queueType, string schemeName, string candidateSelectorName, int created, int run, int skip, long elapsedMilliseconds, DateTimeOffset raiseTimeUtc, CancellationToken ct)
    {
        var data = new InstanceCollectorNewCountData(queueType, schemeName, candidateSelectorName, created, run, skip, elapsedMilliseconds, raiseTimeUtc);
        Raise(data, ct);
    }

    protected override InstanceCollectorNewCountData ParseDataBuffer(byte[] buffer)
    {
        return InstanceCollectorNewCountData.Parse(buffer);
    }

    /// <summary>
    /// The caller supplies raiseTimeUtc; the InstanceCollector MetricSender sets it at the moment
    /// of its own call.
    /// </summary>
    public static void Send(string queueType, string schemeName, string candidateSelectorName, int created, int run, int skip, long elapsedMilliseconds, DateTimeOffset raiseTimeUtc, CancellationToken ct)
    {
        Default.Raise(queueType, schemeName, candidateSelectorName, created, run, skip, elapsedMilliseconds, raiseTimeUtc, ct);
    }
}

public class InstanceCollectorNewCountData : EventDataBase
{
    public string QueueType { get; }
    public string SchemeName { get; }
    public string CandidateSelectorName { get; }
    public int Created { get; }
    public int Run { get; }
    public int Skip { get; }
    public long ElapsedMilliseconds { get; }

    public InstanceCollectorNewCountData(string queueType, string schemeName, string candidateSelectorName, int created, int run, int skip, long elapsedMilliseconds, DateTimeOffset raiseTimeUtc)
        : base(raiseTimeUtc)
    {
        QueueType = queueType;
        SchemeName = schemeName;
        CandidateSelectorName = candidateSelectorName;
        Created = created;
        Run = run;
        Skip = skip;
        ElapsedMilliseconds = elapsedMilliseconds;
    }

    private InstanceCollectorNewCountData(BaseBody baseBody, string queueType, string schemeName, string candidateSelectorName, int created, int run, int skip, long elapsedMilliseconds)
        : base(baseBody)
    {
        QueueType = queueType;
        SchemeName = schemeName;
        CandidateSelectorName = candidateSelectorName;
        Created = created;
        Run = run;
        Skip = skip;
        ElapsedMilliseconds = elapsedMilliseconds;
    }

    public override byte[] GetBody()
    {
        // Encoding comes first to get the byte counts that size the buffer; a null string makes
        // GetBytes throw ArgumentNullException.
        var queueTypeBytes = Encoding.UTF8.GetBytes(QueueType);
        var schemeNameBytes = Encoding.UTF8.GetBytes(SchemeName);
        var candidateSelectorNameBytes = Encoding.UTF8.GetBytes(CandidateSelectorName);

        // Each literal 4 is an int size (the length prefixes and the three counters) and 8 is the
        // long. With QueueType "a", SchemeName "bb" and CandidateSelectorName "ccc": 4+1 + 4+2 +
        // 4+3 + 4+4+4 + 8 = 38 bytes after the base header.
        var len = BaseBodyLen + 4 + queueTypeBytes.Length + 4 + schemeNameBytes.Length + 4 + candidateSelectorNameBytes.Length + 4 + 4 + 4 + 8;
        var buf = new byte[len];
        
        // offset starts where the base header ends and moves forward after every field, so any
        // field added or removed here must also change in Parse and in the size sum.
        var offset = WriteBaseBody(buf);
        BitConverter.GetBytes(queueTypeBytes.Length).CopyTo(buf, offset);
        offset += 4;
        queueTypeBytes.CopyTo(buf, offset);
        offset += queueTypeBytes.Length;

        BitConverter.GetBytes(schemeNameBytes.Length).CopyTo(buf, offset);
        offset += 4;
        schemeNameBytes.CopyTo(buf, offset);
        offset += schemeNameBytes.Length;

        BitConverter.GetBytes(candidateSelectorNameBytes.Length).CopyTo(buf, offset);
        offset += 4;
        candidateSelectorNameBytes.CopyTo(buf, offset);
        offset += candidateSelectorNameBytes.Length;

        BitConverter.GetBytes(Created).CopyTo(buf, offset);
        offset += 4;
        BitConverter.GetBytes(Run).CopyTo(buf, offset);
        offset += 4;
        BitConverter.GetBytes(Skip).CopyTo(buf, offset);
        offset += 4;
        // The last field is 8 bytes because the long overload writes it; making
        // ElapsedMilliseconds an int would change the size and break Parse's ToInt64 read.
        BitConverter.GetBytes(ElapsedMilliseconds).CopyTo(buf, offset);
        
        return buf;
    }

    public static InstanceCollectorNewCountData Parse(byte[] body)
    {
        // offset comes back pointing just past the base header.
        var baseBody = ParseBaseBody(body, out var offset);
        
        var queueTypeLen = BitConverter.ToInt32(body, offset);
        offset += 4;
        // A length that runs past the buffer's end makes GetString throw
        // ArgumentOutOfRangeException; it does not return a shortened string.
        var queueType = Encoding.UTF8.GetString(body, offset, queueTypeLen);
        offset += queueTypeLen;

        var schemeNameLen = BitConverter.ToInt32(body, offset);
        offset += 4;
        var schemeName = Encoding.UTF8.GetString(body, offset, schemeNameLen);
        offset += schemeNameLen;

        var candidateSelectorNameLen = BitConverter.ToInt32(body, offset);
        offset += 4;
        var candidateSelectorName = Encoding.UTF8.GetString(body, offset, candidateSelectorNameLen);
        offset += candidateSelectorNameLen;

        var created = BitConverter.ToInt32(body, offset);
        offset += 4;
        var run = BitConverter.ToInt32(body, offset);
        offset += 4;
        var skip = BitConverter.ToInt32(body, offset);
        offset += 4;
        // ToInt64 reads the final 8 bytes, matching the long written last in GetBody.
        var elapsedMilliseconds = BitConverter.ToInt64(body, offset);

        return new InstanceCollectorNewCountData(baseBody, queueType, schemeName, candidateSelectorName, created, run, skip, elapsedMilliseconds);
    }
}
