/*
 * A result listing refundable taxes along with excluded taxes. Combine merges two such results
 * into a new one by taking the union of each tax set.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Parser;

namespace EVDEFEN.FareRule.Results
{
    public class RefundableTaxes : TaxesResultBase
    {
         [Newtonsoft.Json.JsonConstructor]
        public RefundableTaxes(
            RuleContextEnum ruleContext, 
            IEnumerable<Tax> taxes, IEnumerable<Tax> exceptTaxes,
            TicketCaseEnum ticketCase, PenaltySelectionLogicEnum? selectionLogic) 
            : base(ruleContext, taxes, exceptTaxes, ticketCase, selectionLogic)
        {
        }
        
        protected override int ImportanceValue => 1;

        public override TaxesResultBase Combine(TaxesResultBase other)
        {
            // Any other TaxesResultBase subtype cannot be merged, so null is returned instead.
            if (other is not RefundableTaxes)
                return null;

            // Null lists count as empty, and Union drops duplicates by Tax equality. Rule context,
            // ticket case and selection logic are taken from this instance only, so other's values
            // are discarded.
            return new RefundableTaxes(this.RuleContext, 
                (this.Taxes ?? new Tax[0]).Union(other.Taxes ?? new Tax[0]),
                (this.ExceptTaxes ?? new Tax[0]).Union(other.ExceptTaxes ?? new Tax[0]),
                this.TicketCase, this.SelectionLogic);
        }
    }
}
