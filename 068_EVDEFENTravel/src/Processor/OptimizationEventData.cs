using System.Text;
using BelbeRix;
using EVDEFEN.Messaging;

namespace EVDEFEN.Travel.Processor;

/// <summary>
/// Payload of OptimizationEvent. Wire layout: base body (raise time and host), then the JSON length
/// as 4 bytes, then the UTF-8 JSON of the optimization details.
/// </summary>
public class OptimizationEventData : EventDataBase
{
    public class Details
    {
        public string[] OptimizedSegmentKeys { get; set; }
        public string Pnr { get; set; }
        public Guid OptimizationGuid { get; set; }
    }

    public OptimizationEventData(DateTimeOffset timestamp, string[] optimizedSegmentKeys, string pnr, Guid optimizationGuid)
        : base(timestamp)
    {
        OptimizedSegmentKeys = optimizedSegmentKeys;
        Pnr = pnr;
        OptimizationGuid = optimizationGuid;
    }

    private OptimizationEventData(BaseBody baseBody, Details details)
        : base(baseBody)
    {
        OptimizedSegmentKeys = details?.OptimizedSegmentKeys;
        Pnr = details?.Pnr;
        OptimizationGuid = details?.OptimizationGuid ?? Guid.Empty;
    }

    public string[] OptimizedSegmentKeys { get; }

    public string Pnr { get; }

    public Guid OptimizationGuid { get; }

    public override byte[] GetBody()
    {
        byte[] json = Encoding.UTF8.GetBytes(JsonHelper.ObjectToJson(new Details
        {
            OptimizedSegmentKeys = OptimizedSegmentKeys,
            Pnr = Pnr,
            OptimizationGuid = OptimizationGuid
        }));
        byte[] res = new byte[BaseBodyLen + sizeof(int) + json.Length];

        int pos = WriteBaseBody(res);
        BitConverter.GetBytes(json.Length).CopyTo(res, pos); pos += sizeof(int);
        json.CopyTo(res, pos);

        return res;
    }

    /// <summary>
    /// Reads the fields in the order GetBody writes them.
    /// </summary>
    public static OptimizationEventData Parse(byte[] body)
    {
        BaseBody baseBody = ParseBaseBody(body, out int pos);
        int len = BitConverter.ToInt32(body, pos); pos += sizeof(int);
        var details = len == 0 ? null : Encoding.UTF8.GetString(body, pos, len).JsonToObject<Details>();

        return new OptimizationEventData(baseBody, details);
    }
}
