/*
 * Records and renders a trace history entry, id 1051, for a fare basis brand that was resolved
 * from a GDS. Record and RecordAsync build the same Data payload from the session's GDS type, the
 * brand and the pricing segments. Record hands it to FastRecord and RecordAsync to
 * FastRecordAsync, each with this class's id and item class. ShowTitle returns fixed text.
 * ShowDetails reads the payload back through GetData to print the brand line and then one line per
 * segment.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;
using BrivoLio.Translate;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemFoundInGdsFareBrand : HistoryItemBase
{
    private const int Id = 1051;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    public HistoryItemFoundInGdsFareBrand() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public GdsFareBasisBrand FareBasisBrand { get; set; }
        public FlightSegmentDescriptor[] FlightSegmentDescriptors { get; set; }
    }

    public static void Record(DataContext context, GdsSession gdsSession, GdsFareBasisBrand fareBasisBrand, FlightSegmentDescriptor[] flightSegmentDescriptors)
    {
        // gdsSession is dereferenced for its GDS type, so it must not be null. Each segment
        // descriptor goes through the FlightSegmentDescriptor constructor, so the payload holds
        // new instances rather than the caller's objects. A null array makes Select throw.
        FastRecord(context, Id, ItemClass, gdsSession, new Data()
          {
              Gds = gdsSession.GDSType,
              FareBasisBrand = fareBasisBrand,
              FlightSegmentDescriptors = flightSegmentDescriptors.Select(x => new FlightSegmentDescriptor(x)).ToArray(),
          });
    }

    /// <summary>
    /// Builds the same payload as Record; the token is only passed on to FastRecordAsync.
    /// </summary>
    public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsFareBasisBrand fareBasisBrand, FlightSegmentDescriptor[] flightSegmentDescriptors, CancellationToken ct)
    {
        await FastRecordAsync(context, Id, ItemClass, gdsSession, new Data()
          {
              Gds = gdsSession.GDSType,
              FareBasisBrand = fareBasisBrand,
              FlightSegmentDescriptors = flightSegmentDescriptors.Select(x => new FlightSegmentDescriptor(x)).ToArray(),
          }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "The use of a brand code is determined using the GDS value.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A missing payload or brand yields no details at all rather than a partial text.
        if (data?.FareBasisBrand == null) return null;

        var sb = new StringBuilder();
        sb.AppendFormat("{0} for carrier {1} from {2}", data.FareBasisBrand.Code, data.FareBasisBrand.CarrierCode, data.FareBasisBrand.LastGdsSource);
        sb.AppendLine();

        // This is set when any of the name, code or tier is printed, so that line gets its line
        // break only if it has content. For example, name Light, code LT and tier 2 give "Light":
        // 'LT' [2]; with none of them, no empty line appears.
        var brandCodeInfo = false;

        if (!string.IsNullOrWhiteSpace(data.FareBasisBrand.BrandName))
        {
            sb.AppendFormat("\"{0}\": ", data.FareBasisBrand.BrandName);
            brandCodeInfo = true;
        }

        if (!string.IsNullOrWhiteSpace(data.FareBasisBrand.BrandCode))
        {
            sb.AppendFormat("'{0}' ", data.FareBasisBrand.BrandCode);
            brandCodeInfo = true;
        }

        // Tier levels of zero or below are treated as absent.
        if (data.FareBasisBrand.BrandTierLevel > 0)
        {
            sb.AppendFormat("[{0}]", data.FareBasisBrand.BrandTierLevel);
            brandCodeInfo = true;
        }

        if (brandCodeInfo) sb.AppendLine();

        sb.AppendLine("Pricing segments:");
        foreach (var item in data.FlightSegmentDescriptors)
        {
            // Each segment is printed through its ToString with fullVersion set and the GDS
            // recorded in the payload.
            sb.AppendLine(item.ToString(fullVersion: true, gds: data.Gds));
        }

        return sb.ToString();
    }       
}
}
