/*
 * Records and displays the outcome of the pricing-parameter condition as a history event.
 * RecordAsync turns each per-Pq check result into a CheckResult, which holds a PqVisualizer built
 * from the booking and the result's met flag. It stores these with the booking's GDS and the
 * overall decision. CleanupPersonalDataAsync walks the stored visualizers before saving the event.
 * ShowDetails looks the condition up again from the event's scheme to describe the required
 * parameters, then prints every stored check with its verdict.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasPricingParameterConditionResult : HistoryItemConditionBase
    {
        /// <summary>
        /// One entry per checked Pq. The required modifier makes every object initializer assign
        /// PqVisualizer, and both cleanup and ShowDetails call into it without a null check.
        /// </summary>
        public class CheckResult
        {
            public required PqVisualizer PqVisualizer { get; set; }
            public bool ConditionIsMet { get; set; }
        }

        /// <summary>
        /// Payload stored on the event. Gds is kept so rendering can pick GDS-specific wording
        /// through GdsSession.PqName and BrandName. Result is the overall decision, set
        /// independently of the per-item flags.
        /// </summary>
        public class Data : DataBase
        {
            public GdsEnum Gds { get; set; }
            public CheckResult[] CheckResults { get; set; }
            public bool Result { get; set; }
        }

        private const int Id = 7142; // HasPricingParameterCondition
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemHasPricingParameterConditionResult()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Visualizers are created one at a time, each call awaited, so CheckResults keeps the
        /// order of results. An empty list stores an empty array, and the details then show only
        /// the "Checked" header.
        /// </summary>
        public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, HasPricingParameterCondition condition,
                                                           GdsBooking book, List<HasPricingParameterCondition.PqCheckResult> results,
                                                           bool decision, CancellationToken ct)
        {
            var collectedResults = new List<CheckResult>();

            foreach (var result in results)
            {
                var checkResult = new CheckResult
                {
                    PqVisualizer = await PqVisualizer.CreateAsync(context, book, result.Pq, ct),
                    ConditionIsMet = result.ConditionIsMet,
                };
                collectedResults.Add(checkResult);
            }

            // The event is built only after every visualizer exists, so an exception while
            // creating one leaves nothing recorded by this call.
            var historyEvent = Record(context, Id, ItemClass, gdsSession, new Data
            {
                ConditionId = condition.Id,
                Gds = book.GdsType,
                CheckResults = collectedResults.ToArray(),
                Result = decision
            });

            return historyEvent;
        }

        /// <summary>
        /// Returns false without saving when the payload is not Data or when any visualizer fails
        /// to clean up; the loop stops at the first failure. With no check results the event is
        /// saved directly and the save result is returned.
        /// </summary>
        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            var data = historyEvent.Data as Data;

            if (data == null)
                return false;

            if (data.CheckResults != null)
            {
                foreach (var checkResult in data.CheckResults)
                {
                    if (!await checkResult.PqVisualizer.CleanupPersonalDataAsync(context, destroyed, ct))
                        return false;
                }
            }

            return await historyEvent.SaveAsync(context, false, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return "Pricing parameters check.";

            return data.Result ? "Pricing parameters check is fulfilled." : "Pricing parameters is not fulfilled.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Without check results there is nothing to list, so no details are shown even though
            // the condition could still be described.
            if (data?.CheckResults == null)
                return null;

            var sb = new StringBuilder();

            // The condition is resolved from the current scheme by the stored ConditionId. When
            // that returns null the parameter summary is left out and only the checked list is
            // printed.
            var condition = data.GetCondition<HasPricingParameterCondition>(historyEvent.GetScheme(context));
            if (condition != null)
            {
                // Each nullable flag adds one line only when it has a value; a null flag
                // contributes nothing.
                var sameAodCheckFlags = new List<string>();

                if (condition.UseTaxExempt != null)
                {
                    sameAodCheckFlags.Add(condition.UseTaxExempt.Value
                        ? " - Tax Exempt must be applied"
                        : " - Tax Exempt must not be applied");
                }

                if (condition.UseFareType != null)
                {
                    sameAodCheckFlags.Add(condition.UseFareType.Value
                        ? " - Fare type must be requested"
                        : " - Fare type must not be requested");
                }

                if (condition.UseBrand != null)
                {
                    sameAodCheckFlags.Add(condition.UseBrand.Value
                        ? " - " + GdsSession.BrandName(data.Gds) + " must be used"
                        : " - " + GdsSession.BrandName(data.Gds) + " must not be used");
                }

                // Example: UseTaxExempt true, UseBrand false, ForAllPq true and
                // ParametersOperation And produce "For all <name>s:", " - Tax Exempt must be
                // applied and", " - <brand> must not be used", then a blank line.
                if (sameAodCheckFlags.Count > 0)
                {
                    if (condition.ForAllPq)
                        sb.Append("For all ").Append(GdsSession.PqName(data.Gds)).Append('s');
                    else
                        sb.Append("For at least one ").Append(GdsSession.PqName(data.Gds));

                    sb.AppendLine(":");

                    for (var i = 0; i < sameAodCheckFlags.Count; i++)
                    {
                        var v = sameAodCheckFlags[i];
                        sb.Append(v);
                        // The joiner follows every line but the last, and any operation other than
                        // And is written as " or".
                        if (i + 1 < sameAodCheckFlags.Count)
                            sb.AppendLine(condition.ParametersOperation == LogicOperationEnum.And ? " and" : " or");
                        else
                            sb.AppendLine();
                    }
                    sb.AppendLine();
                }
            }

            sb.Append("Checked ").Append(GdsSession.PqName(data.Gds));

            // Plural only above one result, so zero and one both read singular.
            if (data.CheckResults.Length > 1)
                sb.Append('s');

            sb.AppendLine(":").AppendLine();
            foreach (var checkResult in data.CheckResults)
            {
                // Print appends the Pq's rendering with all display flags to sb; the verdict line
                // and a blank separator follow it.
                checkResult.PqVisualizer.Print(data.Gds, GdsPQ.DisplayFlags.All, sb);

                sb.Append(GdsSession.PqName(data.Gds));

                sb.AppendLine(checkResult.ConditionIsMet ? " meets the condition." : " does not meet the condition.");

                sb.AppendLine();
            }

            return sb.ToString();
        }
    }
}
