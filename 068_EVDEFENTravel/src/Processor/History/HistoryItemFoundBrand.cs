/*
 * Writes an info history event saying that a brand was confirmed for a fare basis code. The event
 * stores the pricing, the flight segment count and the passengers. Record and RecordAsync build
 * the same Data snapshot and differ only in how the write is awaited. ShowDetails formats the
 * stored pricing. CleanupPersonalDataAsync replaces passenger names in the stored payload, using
 * matching entries from the destroyed list or a fixed placeholder, then saves the event.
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
/// Событие - По коду FarebasisCode определен код Brand.
/// </summary>
public class HistoryItemFoundBrand : HistoryItemBase
{
    /// <summary>
    /// Id события - По коду FarebasisCode определен код Brand.
    /// </summary>
    private const int Id = 1046;

    /// <summary>
    /// Категория события - По коду FarebasisCode определен код Brand.
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    /// <summary>
    /// Создает экземпляр события.
    /// </summary>
    public HistoryItemFoundBrand() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Записывает событие.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, GdsPricing pricing)
    {
        // Unlike the no-component event, no actual values are captured. Only the count of segments
        // is kept, not the segments.
        var data = new Data
        {
            Gds = gdsSession.GDSType,
            Pricing = pricing,
            NumberOfFlightSegments = book.GetAllFlightSegments(context, false).Length,
            Paxes = book.GetPassengers(context, false)
        };

        FastRecord(context, Id, ItemClass, gdsSession, data);
    }

    public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, GdsPricing pricing, CancellationToken ct)
    {
        var data = new Data
        {
            Gds = gdsSession.GDSType,
            Pricing = pricing,
            NumberOfFlightSegments = book.GetAllFlightSegments(context, false).Length,
            Paxes = book.GetPassengers(context, false)
        };

        await FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Brand use verified for farebasis code.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // An obsolete segment array on an event is used first for the count. Otherwise
        // NumberOfFlightSegments is used, so a count of 2 is passed when FlightSegments is null. A
        // missing payload or pricing yields null.
        return data?.Pricing?.ToString(context, data.Gds, data.FlightSegments?.Length ?? data.NumberOfFlightSegments,
            data.Paxes);
    }

    public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
        List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // Only a payload of this event's own Data type is cleaned. Anything else returns false and
        // nothing is saved.
        if (historyEvent.Data is not Data data)
            return Task.FromResult(false);

        foreach (GdsPassenger pax in data.Paxes)
        {
            // Both first and last name must match under PaxNamesComparer. When several entries
            // match, the first one is used.
            DestroyedPaxData paxData = destroyed.FirstOrDefault(x =>
                PaxNamesComparer.Default.Equals(pax.FirstName, x.OldFirstName) &&
                PaxNamesComparer.Default.Equals(pax.LastName, x.OldLastName));
            if (paxData != null)
            {
                pax.LastName = paxData.LastName;
                pax.FirstName = paxData.FirstName;
                pax.MiddleName = null;
                pax.PrintName = paxData.PrintName;
                pax.PersonInfo = null;
            }
            else
            {
                // No matching destroyed entry: the passenger is reduced to a generic placeholder
                // name and printed text.
                pax.LastName = "Passenger";
                pax.FirstName = null;
                pax.MiddleName = null;
                pax.PrintName = "Passenger data removed";
                pax.PersonInfo = null;
            }
        }

        // The event is persisted with its rewritten payload, and the save result is returned.
        return historyEvent.SaveAsync(context, false, ct);
    }

    /// <summary>
    /// Детали события - По коду FarebasisCode определен код Brand.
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
