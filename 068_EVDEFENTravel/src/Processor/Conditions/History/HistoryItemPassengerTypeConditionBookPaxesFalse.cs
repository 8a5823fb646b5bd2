/*
 * Records and displays a history entry for a passenger-type condition that found no passenger of a
 * matching type in the booking. RecordAsync snapshots each given GdsPassenger as PaxData,
 * preferring the cryptic index and the original pax type when they exist. It stores them with the
 * condition id and, only when the condition cannot be found in the scheme, a shortened display
 * name as title. ShowTitle joins the title from GetTitle with a fixed message, and ShowDetails
 * prints the passengers as a table. CleanupPersonalDataAsync overwrites the stored names after
 * personal data is destroyed and saves the event.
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
    public class HistoryItemPassengerTypeConditionBookPaxesFalse : HistoryItemConditionBase
    {
        #region Constants

        private const int Id = 7127; // ##RECORD_ID
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Unclassified;

        #endregion

        #region Constructor

        public HistoryItemPassengerTypeConditionBookPaxesFalse()
            : base(Id, ItemClass)
        {
        }

        #region RecordAsync(...)

        /// <summary>
        /// Record history
        /// </summary>
        public static Task RecordAsync(DataContext context, PassengerTypeCondition condition,
            GdsPassenger[] passengers,
            CancellationToken ct)
        {
            // Each ?? falls back to the plain value: a passenger with a null PaxIndexCryptic is
            // listed by PaxIndex, and one with a null OriginalPaxType by PaxType.
            var paxes = passengers.Select(x => new PaxData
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
            // If the data cannot be read, header is null and the interpolation leaves it empty, so
            // the title starts with ": ".
            var header = data?.GetTitle(historyEvent.GetScheme(context));
            return $"{header}: No passengers were found with a type that satisfies the condition.";
        }
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Paxes == null) return null;

            var sb = new StringBuilder();

            // The three unnamed columns hold index, name and type in the order added below.
            var tbl = new TextTable("Passengers", "", "", "");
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
            // If every stored name already contains "Passenger" (ordinal, case-sensitive), the
            // event is treated as already cleaned and is not saved. This covers the "Passenger
            // data removed" placeholder, and an empty array also returns false here because All is
            // true for no items.
            if (data.Paxes.All(x => x.PaxName.IndexOf("Passenger", StringComparison.Ordinal) >= 0))
                return Task.FromResult(false);

            foreach (var pax in data.Paxes)
            {
                // A destroyed entry matches only when both its old first name and old last name
                // occur anywhere in the stored full name, ignoring case; the first such entry
                // wins. For example, the stored name "LAST FIRST" matches OldFirstName "first"
                // with OldLastName "last".
                var x = destroyed.FirstOrDefault(x => pax.PaxName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 &&
                                                      pax.PaxName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);
                // Every name is overwritten: a matched passenger gets the entry's new "LastName
                // FirstName", and any other gets the placeholder text.
                pax.PaxName = x != null ? $"{x.LastName} {x.FirstName}" : "Passenger data removed";
            }

            // Saved whenever the early return was not taken, even if no destroyed entry matched;
            // the save result is returned as is.
            return historyEvent.SaveAsync(context, false, ct);
        }

        #endregion

        #region Data - class

        /// <summary>
        /// A class rather than a struct, so the name assignments in the cleanup loop change the
        /// stored array in place before the save.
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
