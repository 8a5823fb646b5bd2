/*
 * Records an error history event when getting Secure Flight information for a passenger fails. It
 * keeps the passenger name, the exception message and the list of given providers. Unlike the
 * FastRecord-based items, it uses Record and RecordAsync and returns the created HistoryEvent to
 * the caller. ShowDetails shows the message and the providers. CleanupPersonalDataAsync replaces
 * the stored name when passenger data is destroyed and saves the event.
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
    public class HistoryItemFillSecureFlightException: HistoryItemBase
    {
        private const int Id = 5136;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public class Data
        {
            public string PaxFullName { get; set; }
            public string Error { get; set; }
            
            public string[] Providers { get; set; }
        }

        public HistoryItemFillSecureFlightException() : base(Id, ItemClass)
        { }
        
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsPassenger pax, Exception ex, IEnumerable<string>? providers)
        {
            // Keeps only ex.Message, not the stack trace or inner exceptions. A null providers
            // sequence becomes an empty array, so Providers is never null when recorded this way.
            return Record(context, Id, ItemClass, gdsSession, new Data { PaxFullName = pax.FullName, Error = ex.Message, Providers = providers?.ToArray() ?? [] });
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsPassenger pax, Exception ex, IEnumerable<string>? providers, CancellationToken ct = default)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, new Data { PaxFullName = pax.FullName, Error = ex.Message, Providers = providers?.ToArray() ?? [] }, ct);
        }
        
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            return $"Error on getting Secure Flight information for passenger {data?.PaxFullName}";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            // Shows the message, a blank line, a header, then one provider per line. With no
            // providers, the text ends right after the header line.
            return data == null ? null : $"{data.Error}\n\nSecure Flight information data providers:\n{String.Join("\n", data.Providers)}"; 
        }

        public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed,
            CancellationToken ct)
        {
            // Returns false without saving for another payload type, or for a name that already
            // contains "Passenger" (ordinal, case-sensitive). The second case covers the
            // placeholder written below.
            if (historyEvent.Data is not Data data || data.PaxFullName.IndexOf("Passenger", StringComparison.Ordinal) >= 0)
                return Task.FromResult(false);

            // The first entry whose old first and last names both appear in the stored name,
            // ignoring case, wins. Its new names are stored as "LastName FirstName"; with no
            // match, the placeholder is stored instead.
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
