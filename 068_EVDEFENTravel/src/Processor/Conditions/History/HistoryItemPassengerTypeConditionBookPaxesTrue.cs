/*
 * Records and displays a history entry for a passenger-type condition that did find booking
 * passengers of a matching type. RecordAsync turns the selected GdsPassenger array into PaxData
 * entries, taking the cryptic index and the original pax type when present. It stores them with
 * the condition id and a fallback title that is filled only when the scheme lacks the condition.
 * ShowTitle prefixes a fixed success message with the title from GetTitle, and ShowDetails lists
 * the selected passengers in a three-column table. CleanupPersonalDataAsync rewrites stored names
 * after personal data is destroyed and saves the event.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemPassengerTypeConditionBookPaxesTrue : HistoryItemConditionBase
    {
        #region Constants

        private const int Id = 7126; // ##RECORD_ID
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Unclassified;

        #endregion

        #region Constructor

        public HistoryItemPassengerTypeConditionBookPaxesTrue()
            : base(Id, ItemClass)
        {
        }

        #region RecordAsync(...)

        /// <summary>
        /// Record history
        /// </summary>
        public static Task RecordAsync(DataContext context, PassengerTypeCondition condition, 
            GdsPassenger[] selected,
            CancellationToken ct)
        {
            // A null PaxIndexCryptic falls back to PaxIndex and a null OriginalPaxType to PaxType,
            // so each row shows the first value that is present.
            var paxes = selected.Select(x => new PaxData
                {
                    PaxIndex = x.PaxIndexCryptic ?? x.PaxIndex,
                    PaxName = x.GetFullName(),
                    PaxType = x.OriginalPaxType ?? x.PaxType
                })
                .ToArray();
            var data = new Data
            {
                ConditionId = condition.Id,
                Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, expandIfSingleWord: true),
                Paxes = paxes
            };
            return FastRecordAsync(context, Id, ItemClass, gdsSession: null, data: data, ct);
        }

        #endregion

        #endregion

        #region Show Info properties

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Unreadable data gives a null header, which interpolates as empty and leaves the
            // title starting with ": ".
            var header = data?.GetTitle(historyEvent.GetScheme(context));
            return $"{header}: Passengers with a type that satisfies the condition were found.";
        }
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Paxes == null) return null;

            var sb = new StringBuilder();

            // Columns are unnamed; each row holds index, name and type in that order.
            var tbl = new TextTable("Selected passengers", "", "", "");
            foreach (var pax in data.Paxes)
            {
                tbl.Add(pax.PaxIndex, pax.PaxName, pax.PaxType);
            }
            tbl.Print(sb, false, false, true, 0, true);

            return sb.ToString();

        }

        public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, System.Collections.Generic.List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            if (!(historyEvent.Data is Data data)) return Task.FromResult(false);
            // Returns without saving when every stored name already contains "Passenger" (ordinal,
            // case-sensitive), as the placeholder below does. An empty Paxes array also takes this
            // path, since All is true for no items.
            if (data.Paxes.All(x => x.PaxName.IndexOf("Passenger", StringComparison.Ordinal) >= 0))
                return Task.FromResult(false);

            foreach (var pax in data.Paxes)
            {
                // Both old name parts must appear in the stored full name, ignoring case and
                // position, and the first matching destroyed entry is used. For example, the
                // stored "LAST FIRST" matches OldFirstName "First" with OldLastName "Last".
                var x = destroyed.FirstOrDefault(x => pax.PaxName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 &&
                                                      pax.PaxName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);
                // No name survives this loop: matched passengers take the new "LastName
                // FirstName", and the rest take the placeholder.
                pax.PaxName = x != null ? $"{x.LastName} {x.FirstName}" : "Passenger data removed";
            }

            // The event is saved once the early checks pass, whether or not any entry matched, and
            // the save's result is returned.
            return historyEvent.SaveAsync(context, false, ct);
        }

        #endregion

        #region Data - class

        /// <summary>
        /// Reference type, so changing PaxName inside the loop updates the array held by Data.
        /// </summary>
        public class PaxData
        {
            public string PaxIndex { get; set; }
            public string PaxName { get; set; }
            public string PaxType { get; set; }
        }

        public class Data : HistoryItemConditionBase.DataBase
        {
            public PaxData[] Paxes { get; set; }
        }

        #endregion
    }
}
