/*
 * Writes a fatal history event when no fare component could be built to check a fare basis code.
 * The event captures the pricing, its actual values, the flight segment count and the passengers.
 * Record and RecordAsync build the same Data snapshot and differ only in writing synchronously or
 * asynchronously. ShowDetails formats the pricing with the stored segment count and prints the
 * actual values. CleanupPersonalDataAsync rewrites the passenger names kept inside the stored
 * payload and then saves the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History;

/// <summary>
/// Событие - Компонент для проверки FarebasisCode не определен.
/// </summary>
public class HistoryItemFareBaseCheckNoComponent : HistoryItemBase
{
    /// <summary>
    /// Id события - Компонент для проверки FarebasisCode не определен.
    /// </summary>
    private const int Id = 1048;

    /// <summary>
    /// Категория события - Компонент для проверки FarebasisCode не определен.
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

    /// <summary>
    /// Создает экземпляр события.
    /// </summary>
    public HistoryItemFareBaseCheckNoComponent() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Записывает событие.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, GdsPricing pricing)
    {
        // Only the segment count is stored, not the segments themselves. The obsolete
        // FlightSegments array is left null for new events.
        var data = new Data
        {
            Gds = gdsSession.GDSType,
            Pricing = pricing,
            Actuals = pricing.GetActuals(context, book, false),
            NumberOfFlightSegments = book.GetAllFlightSegments(context, false).Length,
            Paxes = book.GetPassengers(context, false)
        };

        FastRecord(context, Id, ItemClass, gdsSession, data);
    }

    public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, GdsPricing pricing, CancellationToken ct)
    {
        // Must stay identical to the payload built in Record, so that events look the same
        // whichever path wrote them.
        var data = new Data
        {
            Gds = gdsSession.GDSType,
            Pricing = pricing,
            Actuals = pricing.GetActuals(context, book, false),
            NumberOfFlightSegments = book.GetAllFlightSegments(context, false).Length,
            Paxes = book.GetPassengers(context, false)
        };

        await FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Cannot build fare component to check farebasis code.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        // A segment array, when present on an event, takes priority over the count. For example,
        // FlightSegments null and NumberOfFlightSegments 3 passes 3 to the pricing formatter.
        return
            $"Requires refinement of the algorithms. Please report this error to the developers.\n" +
            $"Technical information:\n{data.Pricing?.ToString(context, data.Gds, data.FlightSegments?.Length ?? data.NumberOfFlightSegments, data.Paxes)}\n" +
            $"Actual values:\n{GdsPqHelper.Display(data.Actuals, GdsPQ.DisplayFlags.All, false)}\n";
    }

    public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
        List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // Reads the raw Data object rather than GetData. Any other payload returns false without
        // saving.
        if (historyEvent.Data is not Data data)
            return Task.FromResult(false);

        foreach (GdsPassenger pax in data.Paxes)
        {
            // Matches on both first and last name with PaxNamesComparer, and the first matching
            // destroyed entry wins.
            DestroyedPaxData paxData = destroyed.FirstOrDefault(x =>
                PaxNamesComparer.Default.Equals(pax.FirstName, x.OldFirstName) &&
                PaxNamesComparer.Default.Equals(pax.LastName, x.OldLastName));
            // With a match, the passenger takes the replacement names supplied by the destroyed
            // entry.
            if (paxData != null)
            {
                pax.LastName = paxData.LastName;
                pax.FirstName = paxData.FirstName;
                // Middle name and person info are cleared in both branches, since the destroyed
                // entry supplies no replacement for them.
                pax.MiddleName = null;
                pax.PrintName = paxData.PrintName;
                pax.PersonInfo = null;
            }
            else
            {
                // With no match, the name is replaced by a fixed placeholder, so no original name
                // stays in the payload.
                pax.LastName = "Passenger";
                pax.FirstName = null;
                pax.MiddleName = null;
                pax.PrintName = "Passenger data removed";
                pax.PersonInfo = null;
            }
        }

        // The result of this save becomes the method's result, so true is reported only through
        // the saved event.
        return historyEvent.SaveAsync(context, false, ct);
    }

    /// <summary>
    /// Детали события - Компонент для проверки FarebasisCode не определен.
    /// </summary>
    public class Data
    {
        /// <summary>
        /// ГРС.
        /// </summary>
        public GdsEnum Gds { get; set; }

        /// <summary>
        /// Тариф.
        /// </summary>
        public GdsPricing Pricing { get; set; }

        /// <summary>
        /// Фактические коды.
        /// </summary>
        public GdsPQ[] Actuals { get; set; }

        /// <summary>
        /// Сегменты.
        /// </summary>
        [Obsolete]
        public GdsFlightSegment[] FlightSegments { get; set; }

        /// <summary>
        /// Количество сегменты.
        /// </summary>
        public int NumberOfFlightSegments { get; set; }

        /// <summary>
        /// Пассажиры.
        /// </summary>
        public GdsPassenger[] Paxes { get; set; }
    }
}
