/*
 * Records a warning history event when fake Secure Flight data is created for a passenger, as the
 * title states. It keeps the passenger name and the whole GdsPersonInfo object. ShowDetails shows
 * that object through Display. CleanupPersonalDataAsync replaces the name and has the stored info
 * destroy its personal data, then saves the event.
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
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemFillSecureFlightFake: HistoryItemBase
    {
        private const int Id = 5131;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public class Data
        {
            public string PaxFullName { get; set; }
            public GdsPersonInfo? Info { get; set; }
        }

        public HistoryItemFillSecureFlightFake() : base(Id, ItemClass)
        { }
        
        public static void Record(DataContext context, GdsSession gdsSession, GdsPassenger pax, GdsPersonInfo info)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data { PaxFullName = pax.FullName, Info = info });
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsPassenger pax, GdsPersonInfo info, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { PaxFullName = pax.FullName, Info = info }, ct);
        }
        
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            return $"Create fake SecureFlight data for passenger {data?.PaxFullName}";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            // Null when the event has no payload of this type or no Info was stored.
            return data?.Info?.Display();
        }
        
        public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
            List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // A name that already contains "Passenger" is treated as cleaned: the method returns
            // false and saves nothing.
            if (historyEvent.Data is not Data data || data.PaxFullName.IndexOf("Passenger", StringComparison.Ordinal) >= 0)
                return Task.FromResult(false);

            DestroyedPaxData? destroyedPax = destroyed.FirstOrDefault(x => data.PaxFullName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && data.PaxFullName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);
            data.PaxFullName = destroyedPax != null ? $"{destroyedPax.LastName} {destroyedPax.FirstName}" : "Passenger data removed";
            // Runs after the name is replaced and receives destroyedPax even when it is null.
            // Handling an unmatched passenger is left to DestroyPersonalData.
            data.Info.DestroyPersonalData(destroyedPax);

            // Saves the event so the changes made to data are stored; the returned task is the one
            // from SaveAsync.
            return historyEvent.SaveAsync(context, false, ct);
        }
    }
}
