/*
 * Records that a passenger type condition selected one or more passengers on the booking. Record
 * copies the index, full name and type of each selected passenger into plain PaxData rows, plus a
 * fallback title for conditions the scheme cannot resolve. ShowTitle and ShowDetails render those
 * rows. CleanupPersonalDataAsync replaces the stored names once personal data has been destroyed
 * and then saves the event.
 */
using System.Text;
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
    /// <summary>
    /// Indicates that there are passengers with a type that satisfies the condition.
    /// </summary>
    public class HistoryItemPassengerTypeConditionBookPaxesTrue : HistoryItemConditionBase
    {
        private const int Id = 7126;
        private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)255;

        public HistoryItemPassengerTypeConditionBookPaxesTrue()
            : base(Id, ItemClass)
        { }

        public static void Record(DataContext context, PassengerTypeCondition condition, GdsPassenger[] selected)
        {
            // The stored title is the display name truncated to 75 only when
            // CanFindConditionInScheme fails; otherwise it is null. For each row, PaxIndexCryptic
            // wins over PaxIndex and OriginalPaxType wins over PaxType whenever the first is
            // non-null.
            FastRecord(context,
                Id, ItemClass,
                data: new Data
                {
                    ConditionId = condition.Id,
                    Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
                    Paxes = selected.Select(x => new PaxData
                    {
                        PaxIndex = x.PaxIndexCryptic ?? x.PaxIndex,
                        PaxName = x.GetFullName(),
                        PaxType = x.OriginalPaxType ?? x.PaxType
                    }).ToArray()
                });
        }

        /// <summary>
        /// Cleanup renames passengers by assigning through the foreach variable, which works only
        /// because PaxData is a reference type.
        /// </summary>
        public class PaxData
        {
            public string PaxIndex { get; set; }

            public string PaxName { get; set; }

            public string PaxType { get; set; }
        }

        public class Data : DataBase
        {
            public PaxData[] Paxes { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A null data gives a null name, which interpolates as empty, leaving the title
            // beginning with ": ".
            var name = data?.GetTitle(historyEvent.GetScheme(context), 80);
            return $"{name}: Passengers with a type that satisfies the condition were found.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Paxes == null)
                return null;

            var sb = new StringBuilder();
            // Only the caption is set. The three columns print index, name and type without
            // headers.
            var table = new TextTable("Selected passengers", "", "", "");
            foreach (var pax in data.Paxes)
            {
                table.Add(pax.PaxIndex, pax.PaxName, pax.PaxType);
            }
            table.Print(sb, withPrefix: false);

            return sb.ToString();
        }

        public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Returns false without saving when the payload is not this Data, when there are no
            // rows, or when every name already contains "Passenger" (case-sensitive), as both
            // replacement texts do after a pass with no matches.
            if (historyEvent.Data is not Data data || data.Paxes.All(x => x.PaxName.IndexOf("Passenger", StringComparison.Ordinal) >= 0))
                return Task.FromResult(false);
            foreach (var pax in data.Paxes)
            {
                // The match needs the old first and old last name both to occur inside the stored
                // name, in any order and case. Only the first such entry in destroyed is used.
                var dp = destroyed.FirstOrDefault(x => pax.PaxName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && pax.PaxName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);
                // Unmatched names are overwritten with a generic placeholder, so no name that was
                // checked here keeps its original value.
                pax.PaxName = dp != null ? $"{dp.LastName} {dp.FirstName}" : "Passenger data removed";
            }
            // The Task returned by SaveAsync is passed straight back as the cleanup result.
            return historyEvent.SaveAsync(context, cancellationToken: ct);
        }
    }
}
