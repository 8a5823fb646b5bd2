using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History;

/// <summary>
/// Событие - Код Brand определен по информации из кеша.
/// </summary>
public class HistoryItemFoundCachedBrand : HistoryItemBase
{
    /// <summary>
    /// Id события - Код Brand определен по информации из кеша.
    /// </summary>
    private const int Id = 1050;

    /// <summary>
    /// Категория события - Код Brand определен по информации из кеша.
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    /// <summary>
    /// Создает экземпляр события.
    /// </summary>
    public HistoryItemFoundCachedBrand() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Записывает событие.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, GdsFareBasisBrand fareBasisBrand,
        FlightSegmentDescriptor[] flightSegmentDescriptors)
    {
        // Each descriptor is copied through its copy constructor, so the event keeps a snapshot of
        // the segments at the time it was recorded.
        var data = new Data
        {
            Gds = gdsSession.GDSType,
            FareBasisBrand = fareBasisBrand,
            FlightSegmentDescriptors =
                flightSegmentDescriptors.Select(x =>
                    new FlightSegmentDescriptor(x)).ToArray()
        };

        FastRecord(context, Id, ItemClass, gdsSession, data);
    }

    public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsFareBasisBrand fareBasisBrand,
        FlightSegmentDescriptor[] flightSegmentDescriptors, CancellationToken ct)
    {
        // Each descriptor is copied through its copy constructor, so the event keeps a snapshot of
        // the segments at the time it was recorded.
        var data = new Data
        {
            Gds = gdsSession.GDSType,
            FareBasisBrand = fareBasisBrand,
            FlightSegmentDescriptors =
                flightSegmentDescriptors.Select(x =>
                    new FlightSegmentDescriptor(x)).ToArray()
        };

        await FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "The use of a brand code is determined using the cached value.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // Each segment prints on its own line using the GDS stored in the event. Throws if the
        // descriptor array is null.
        return data == null
            ? null
            : $"Cached value:\n{data.FareBasisBrand}\n" +
              $"Pricing segments:\n{string.Join("\n",
                  data.FlightSegmentDescriptors.Select(x => x.ToString(true, true, data.Gds, false, true, null, false, null)))}";
    }

    /// <summary>
    /// Детали события - Код Brand определен по информации из кеша.
    /// </summary>
    public class Data
    {
        /// <summary>
        /// ГРС.
        /// </summary>
        public GdsEnum Gds { get; set; }

        /// <summary>
        /// Сведения о бренде.
        /// </summary>
        public GdsFareBasisBrand FareBasisBrand { get; set; }

        /// <summary>
        /// Дескрипторы полетных сегментов тарифа.
        /// </summary>
        public FlightSegmentDescriptor[] FlightSegmentDescriptors { get; set; }
    }
}
