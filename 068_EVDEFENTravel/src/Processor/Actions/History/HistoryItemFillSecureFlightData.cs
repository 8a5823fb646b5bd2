/*
 * Records an info history event when personal data for a passenger has been received. It stores
 * the passenger's name, a set of completeness flags and the provider name. ShowTitle turns the
 * flag set into a readable list. CleanupPersonalDataAsync later rewrites or blanks the stored name
 * when passenger data is destroyed, then saves the event.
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
    public class HistoryItemFillSecureFlightData: HistoryItemBase
    {
        private const int Id = 5135;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public class Data
        {
            public string? PaxFullName { get; set; }
            public GdsPersonInfoCompletenessEnum Completeness { get; set; }
            public string? Provider { get; set; }
        }

        public HistoryItemFillSecureFlightData() : base(Id, ItemClass)
        { }
        
        public static void Record(DataContext context, GdsSession gdsSession, GdsPassenger pax, GdsPersonInfo info)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data { PaxFullName = pax.FullName, Completeness = info.Completeness, Provider = info.ProviderName });
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsPassenger pax, GdsPersonInfo info, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { PaxFullName = pax.FullName, Completeness = info.Completeness, Provider = info.ProviderName }, ct);
        }
        
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            
            // Collects the phrases that are joined with ", " into the title. If none of the
            // checked flags is set, the list stays empty and the title reads "Received  for
            // passenger ...".
            List<string> datas = new List<string>();
            if (data == null)
                datas.Add("Secure Flight information");
            else
            {
                // APIS matches only when Completeness equals it exactly; any other value goes to
                // the else branch, which tests the SecureFlight and Passport bits. RedressNumber
                // is checked in both cases. Example: SecureFlight | RedressNumber gives "Received
                // Secure Flight data, redress number for passenger ...".
                if (data.Completeness == GdsPersonInfoCompletenessEnum.APIS)
                    datas.Add("passport data (APIS)");
                else
                {
                    if ((data.Completeness & GdsPersonInfoCompletenessEnum.SecureFlight) == GdsPersonInfoCompletenessEnum.SecureFlight)
                        datas.Add("Secure Flight data");
                    if ((data.Completeness & GdsPersonInfoCompletenessEnum.Passport) == GdsPersonInfoCompletenessEnum.Passport)
                        datas.Add("passport data");
                }
                if ((data.Completeness & GdsPersonInfoCompletenessEnum.RedressNumber) == GdsPersonInfoCompletenessEnum.RedressNumber)
                    datas.Add("redress number");
            }

            return $"Received {String.Join(", ", datas)} for passenger {data?.PaxFullName}";
        }
        
        public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
            List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Skips events with another payload type, and names that already contain "Passenger"
            // (case-sensitive). The second case covers the "Passenger data removed" placeholder.
            // Both return false without saving.
            if (historyEvent.Data is not Data data || data.PaxFullName.IndexOf("Passenger", StringComparison.Ordinal) >= 0)
                return Task.FromResult(false);

            // Takes the first destroyed entry whose old first and last names both occur in the
            // stored name, ignoring case. Example: a stored "AB CD" with OldLastName "ab" and
            // OldFirstName "cd" matches, so the name becomes that entry's LastName and FirstName.
            // With no match, the placeholder is stored.
            DestroyedPaxData? destroyedPax = destroyed.FirstOrDefault(x => data.PaxFullName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && data.PaxFullName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);
            data.PaxFullName = destroyedPax != null ? $"{destroyedPax.LastName} {destroyedPax.FirstName}" : "Passenger data removed";
            
            return historyEvent.SaveAsync(context, false, ct);
        }
    }
}
