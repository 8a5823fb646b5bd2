using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History;

/// <summary>
/// Событие - В информации о тарифе не найден эррайнер по выданным на сегментам кодам класса бронирования и тарифам.
/// </summary>
public class HistoryItemFareBaseCheckNoInfo : HistoryItemBase
{
    /// <summary>
    /// Id события - В информации о тарифе не найден эррайнер по выданным на сегментам кодам класса бронирования и тарифам.
    /// </summary>
    private const int Id = 1049;

    /// <summary>
    /// Категория события - Критическое событие системы.
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

    /// <summary>
    /// Создает экземпляр события.
    /// </summary>
    public HistoryItemFareBaseCheckNoInfo() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Записывает событие.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, GdsFareComponent component)
    {
        // The whole fare component is stored so that the details can print it later.
        var data = new Data
        {
            Gds = gdsSession.GDSType,
            Component = component
        };

        FastRecord(context, Id, ItemClass, gdsSession, data);
    }

    public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsFareComponent component, CancellationToken ct)
    {
        // The whole fare component is stored so that the details can print it later.
        var data = new Data
        {
            Gds = gdsSession.GDSType,
            Component = component
        };

        await FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Unable to find the farebasis in the fare display.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // Throws if the data exists but holds no component, because only the data itself is
        // null-checked.
        return data?.Component.ToString();
    }

    /// <summary>
    /// Детали события - В информации о тарифе не найден эррайнер по выданным на сегментам кодам класса бронирования и тарифам.
    /// </summary>
    public class Data
    {
        /// <summary>
        /// ГРС.
        /// </summary>
        public GdsEnum Gds { get; set; }

        /// <summary>
        /// Компонент тарифа.
        /// </summary>
        public GdsFareComponent Component { get; set; }
    }
}
