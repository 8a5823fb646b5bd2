/*
 * Records that a passenger type condition matched no passenger on the booking. Record stores each
 * given passenger's index, full name and type as plain strings, along with a fallback title used
 * when the condition cannot be found in the scheme. ShowTitle combines that title with a fixed
 * verdict. ShowDetails lists the stored passengers in a table. CleanupPersonalDataAsync rewrites
 * the stored names in place after personal data has been destroyed, then saves the event.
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
    /// Indicates that there are no passengers found with a type that satisfies the condition.
    /// </summary>
    public class HistoryItemPassengerTypeConditionBookPaxesFalse : HistoryItemConditionBase
    {
        private const int Id = 7127;
        private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)255;

        public HistoryItemPassengerTypeConditionBookPaxesFalse()
            : base(Id, ItemClass)
        { }

        public static void Record(DataContext context, PassengerTypeCondition condition, GdsPassenger[] passengers)
        {
            // Title stays null when CanFindConditionInScheme succeeds. The truncated display name
            // is stored only for conditions the scheme cannot resolve later. Each row prefers the
            // cryptic index and the original pax type, falling back to PaxIndex and PaxType when
            // those are null.
            FastRecord(context,
                Id, ItemClass,
                data: new Data
                {
                    ConditionId = condition.Id,
                    Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
                    Paxes = passengers.Select(x => new PaxData
                                                   {
                                                       PaxIndex = x.PaxIndexCryptic ?? x.PaxIndex,
                                                       PaxName = x.GetFullName(),
                                                       PaxType = x.OriginalPaxType ?? x.PaxType
                                                   }).ToArray()
                });
        }

        /// <summary>
        /// PaxData must stay a class, because the cleanup loop assigns PaxName through the foreach
        /// variable. A struct there would not compile.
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
            // With no readable data, name is null, and string interpolation turns it into an empty
            // string, so the title then starts with ": ".
            var name = data?.GetTitle(historyEvent.GetScheme(context), 80);
            return $"{name}: No passengers were found with a type that satisfies the condition.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Paxes == null)
                return null;

            var sb = new StringBuilder();
            // Column headers are empty, so only the table caption labels the rows.
            var table = new TextTable("Passengers", "", "", "");
            foreach (var pax in data.Paxes)
            {
                table.Add(pax.PaxIndex, pax.PaxName, pax.PaxType);
            }
            table.Print(sb, withPrefix: false);

            return sb.ToString();
        }

        public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Both replacement texts below contain "Passenger". After a cleanup that matched
            // nothing, every name contains it, so a repeat call returns false without saving. An
            // empty Paxes array also returns false, because All is true for no elements.
            if (historyEvent.Data is not Data data || data.Paxes.All(x => x.PaxName.IndexOf("Passenger", StringComparison.Ordinal) >= 0))
                return Task.FromResult(false);
            foreach (var pax in data.Paxes)
            {
                // A destroyed entry matches when the stored name contains both its old first name
                // and its old last name as substrings, ignoring case. For example, a stored "Y X"
                // matches OldFirstName "x" with OldLastName "y". The first match in list order
                // wins.
                var dp = destroyed.FirstOrDefault(x => pax.PaxName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && pax.PaxName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);
                // A name with no match is still replaced with the generic text rather than kept,
                // so the real name does not survive cleanup.
                pax.PaxName = dp != null ? $"{dp.LastName} {dp.FirstName}" : "Passenger data removed";
            }
            // This is reached only when at least one name lacked "Passenger", and the result of
            // SaveAsync becomes the method's result.
            return historyEvent.SaveAsync(context, cancellationToken: ct);
        }
    }
}
