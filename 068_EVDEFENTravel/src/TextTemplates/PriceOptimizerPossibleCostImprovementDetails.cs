/*
 * Builds a text or HTML description of possible fare improvements for a booking, using
 * DisplayImprovementsV2 from the statically imported helper. Active proposals are used first. If
 * there are none and the data holds a work item with a start time, proposals that were active
 * between that start and now are used instead, and a note that pricing may be out of date is
 * appended. Mail output and a missing booking both give null.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using static EVDEFEN.Travel.DataFabric.ImprovementProposalSummaryHelper;

namespace EVDEFEN.Travel.TextTemplates
{
    public class PriceOptimizerPossibleCostImprovementDetails : SpotVariable
    {
        public PriceOptimizerPossibleCostImprovementDetails() : base(
            group: "Optimizer",
            name: "PossibleCostImprovementDetails",
            title: "Details of possible fare improvement",
            isDeterministic: true, "1.4")
        {
        }

        public override VariableScope Scope => VariableScope.Booking | VariableScope.WorkItem;

        public override async Task<dynamic> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            GdsBooking book = FindObject(typeof(GdsBooking), data) as GdsBooking;
            ImprovementProposalSummary[] possibleImprovements;
            if (book == null)
            {
                return null;
            }

            if (outType == OutputTypeEnum.Mail)
            {
                return null;
            }

            bool needsPricingDisclaimer = false;
            possibleImprovements = await ImprovementProposalSummary.GetActiveProposalsAsync(context, book, ct).ConfigureAwait(false);
            if (possibleImprovements is null || !possibleImprovements.Any())
            {
                WorkItem workItem = FindObject(typeof(WorkItem), data) as WorkItem;
                // The historic fallback needs a started work item. Without one, an empty or null
                // active set is passed on unchanged to the display helper.
                if (workItem?.Started.HasValue == true)
                {
                    ImprovementProposalSummary[] possibleHistoricCostImprovements = await ImprovementProposalSummary.GetAllProposalsAsync(context, book, ct).ConfigureAwait(false);
                    // A proposal is kept when ActiveOnTimeInterval reports it as active between
                    // the work item's start and the current UTC time.
                    possibleImprovements = possibleHistoricCostImprovements.Where(x => x.ActiveOnTimeInterval(workItem.Started!.Value, DateTime.UtcNow))?.ToArray();
                    if (possibleImprovements?.Any() == true)
                        needsPricingDisclaimer = true;
                }
            }

            var details = DisplayImprovementsV2(context, possibleImprovements, book, outType);
            if (needsPricingDisclaimer)
            {
                // The separator depends on the output type. An output type outside the listed
                // cases throws, but only on this path, where the disclaimer is needed.
                switch (outType)
                {
                    case OutputTypeEnum.Text:
                        details += "\r\n";
                        break;
                    case OutputTypeEnum.Html:
                        details += "<br/>";
                        break;
                    case OutputTypeEnum.Mail:
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(outType), outType, null);
                }

                details += "Pricing information may no longer be relevant";
            }

            return details;
        }


        private struct PaxChange
        {
            public string PaxTatoo;
            public string Details;
        }
    }
}
