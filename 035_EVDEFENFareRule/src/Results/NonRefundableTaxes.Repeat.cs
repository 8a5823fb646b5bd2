/*
 * Taxes result listing the taxes that are not refunded, with a fixed importance of 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using EVDEFEN.Travel.DataFabric;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public class NonRefundableTaxes : TaxesResultBase
{
	[JsonConstructor]
	public NonRefundableTaxes(RuleContextEnum ruleContext, IEnumerable<Tax> taxes, IEnumerable<Tax> exceptTaxes, TicketCaseEnum ticketCase, PenaltySelectionLogicEnum? selectionLogic) 
        : base(ruleContext, taxes, exceptTaxes, ticketCase, selectionLogic)
	{
	}

	protected override int ImportanceValue => 2;

	public override TaxesResultBase Combine(TaxesResultBase other)
	{
		// Combines only with another NonRefundableTaxes and returns null for any other type. It
		// unions both tax lists and both exception lists, removing duplicates and treating a null
		// list as empty, and keeps this instance's context, ticket case and selection logic.
		if (other is not NonRefundableTaxes) return null;
		return new NonRefundableTaxes(this.RuleContext,
			(this.Taxes ?? Array.Empty<Tax>()).Union(other.Taxes ?? Array.Empty<Tax>()),
			(this.ExceptTaxes ?? Array.Empty<Tax>()).Union(other.ExceptTaxes ?? Array.Empty<Tax>()),
			this.TicketCase, this.SelectionLogic);
	}
}
