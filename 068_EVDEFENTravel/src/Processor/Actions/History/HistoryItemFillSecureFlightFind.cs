/*
 * Records a warning history event naming a passenger for whom PAX information is being looked up,
 * storing only the passenger's full name. The title is built from that name.
 * CleanupPersonalDataAsync later replaces the name when passenger data is destroyed, then saves
 * the event.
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
    public class HistoryItemFillSecureFlightFind: HistoryItemBase
    {
        private const int Id = 5130;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public class Data
        {
            public string PaxFullName { get; set; }
        }

        public HistoryItemFillSecureFlightFind() : base(Id, ItemClass)
        { }
        
        public static void Record(DataContext context, GdsSession gdsSession, GdsPassenger pax)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data { PaxFullName = pax.FullName });
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsPassenger pax, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { PaxFullName = pax.FullName }, ct);
        }
        
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            // With no payload, the name is interpolated as empty, giving "Find PAX information for
            // passenger ".
            return $"Find PAX information for passenger {data?.PaxFullName}";
        }
        
        public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
            List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Returns false without saving when the payload is of another type, or when the name
            // already contains "Passenger" in that exact case.
            if (historyEvent.Data is not Data data || data.PaxFullName.IndexOf("Passenger", StringComparison.Ordinal) >= 0)
                return Task.FromResult(false);

            // Matches an entry only if its old first name and old last name both occur somewhere
            // in the stored name, ignoring case. The first such entry in the list is used.
            DestroyedPaxData? destroyedPax = destroyed.FirstOrDefault(x => data.PaxFullName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && data.PaxFullName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);
            if (destroyedPax != null)
                data.PaxFullName = $"{destroyedPax.LastName} {destroyedPax.FirstName}";
            else
            {
                data.PaxFullName = "Passenger data removed";
            }

            return historyEvent.SaveAsync(context, false, ct);
        }
    }
}
