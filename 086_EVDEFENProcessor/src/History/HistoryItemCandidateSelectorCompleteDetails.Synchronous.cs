/*
 * Records the reduced per-instance counters of a candidate selector run and renders them as a
 * multi-line summary. Record passes the counters through Scheme.PrepareCounters.GetReduced and
 * stores only that result. ShowDetails then writes three sections in a fixed order, skipped, run
 * requested and created, each a count sentence followed by its entry list when that list is not
 * empty.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Contains detailed runtime of candidate selector work. 
    /// </summary>
    public class HistoryItemCandidateSelectorCompleteDetails : HistoryItemBase
    {
        /// <summary>
        /// Type identifier given to both the base constructor and FastRecord, so stored events and
        /// this renderer share it.
        /// </summary>
        const int Id = 1203;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.File;

        /// <summary>
        /// Constructor.
        /// </summary>
        public HistoryItemCandidateSelectorCompleteDetails()
            : base(Id, ItemClass) { }

        /// <summary>
        /// Record.
        /// </summary>
        public static void Record(DataContext context, Scheme.PrepareCounters prepareCounters)
        {
            // Only the result of GetReduced is stored, not the counters object passed in.
            FastRecord(context, Id, ItemClass, null, new Data
            {
                Counters = Scheme.PrepareCounters.GetReduced(prepareCounters)
            });
        }

        /// <inheritdoc/>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // The title is fixed and does not read the payload.
            return "Candidate selector run statistic:";
        }

        /// <inheritdoc/>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // Payload may be null; in that case no details are shown.
            var data = GetData<Data>(historyEvent);
            if (data is null)
                return null;

            var details = new StringBuilder();

            details.Append("The processing of ").Append(data.Counters.Skipped);
            // Count 1 picks the singular ending, giving "The processing of 1 instance was
            // skipped."; 0 or 2 pick the other ending.
            details.AppendLine(data.Counters.Skipped == 1 ? " instance was skipped." : " instances was skipped.");

            // The guard keeps the extra blank line from being written when nothing was skipped.
            if (data.Counters.SkippedList.Count > 0)
            {
                foreach (var item in data.Counters.SkippedList)
                {
                    // Each skipped entry goes on its own tab-indented line: key, two spaces,
                    // value.
                    details.Append('\t').Append(item.Key).Append("  ").AppendLine(item.Value);
                }
                details.AppendLine();
            }

            details.Append("Launch of ").Append(data.Counters.Run);
            // Same singular/plural choice as above, keyed on the run count.
            details.AppendLine(data.Counters.Run == 1 ? " instance requested." : " instances requested.");

            if (data.Counters.RunList.Count > 0)
            {
                foreach (var item in data.Counters.RunList)
                {
                    // All run entries share one line, each an id and its instance id followed by a
                    // space.
                    details.Append(item.id).Append(" with instanceId: ").Append(item.instanceId.ToString()).Append(" ");
                }
                // Ends the run-entry line so the created section starts on a new line.
                details.AppendLine();
            }

            details.Append(data.Counters.Created);
            // Singular text only when exactly one instance was created.
            details.AppendLine(data.Counters.Created == 1 ? " new instance has been created." : " new instances have been created.");

            if (data.Counters.CreatedList.Count > 0)
            {
                foreach (var item in data.Counters.CreatedList)
                {
                    // Created entries are separated by "; " and, unlike the other lists, no line
                    // break follows the last one.
                    details.Append(item.id).Append(" with instanceId: ").Append(item.instanceId.ToString()).Append("; ");
                }
            }

            return details.ToString();
        }

        /// <summary>
        /// Event data structure.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Counters data.
            /// </summary>
            public required Scheme.PrepareCounters Counters { get; set; }
        }
    }
}
