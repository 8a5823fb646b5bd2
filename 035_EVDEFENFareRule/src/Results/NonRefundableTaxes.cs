/*
 * Taxes result naming the taxes that stay non-refundable, with a constant importance of 2. Combine
 * merges two such results into a new one.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Parser;

namespace EVDEFEN.FareRule.Results
{
    public class NonRefundableTaxes : TaxesResultBase
    {
        [Newtonsoft.Json.JsonConstructor]
        public NonRefundableTaxes(
            RuleContextEnum ruleContext,
            IEnumerable<Tax> taxes, IEnumerable<Tax> exceptTaxes,
            TicketCaseEnum ticketCase, PenaltySelectionLogicEnum? selectionLogic)
            : base(ruleContext, taxes, exceptTaxes, ticketCase, selectionLogic)
        {
        }

        protected override int ImportanceValue => 2;

        public override TaxesResultBase Combine(TaxesResultBase other)
        {
            if (other is not NonRefundableTaxes)
                return null;

            // The tax lists and the exception lists are each merged with Union, which removes
            // duplicates, and a missing list counts as empty. Context, ticket case and selection
            // logic come from this instance, not from other. Any other result type returns null.
            return new NonRefundableTaxes(this.RuleContext, (this.Taxes ?? new Tax[0]).Union(other.Taxes ?? new Tax[0]),
                (this.ExceptTaxes ?? new Tax[0]).Union(other.ExceptTaxes ?? new Tax[0]),
                this.TicketCase, this.SelectionLogic);
        }
    }
}
