/*
 * Builds a summary row for one tax rule set in a list. The async factory loads the set's rules
 * once and reduces them to three flags: whether a virtual Ttbs-sourced rule exists, whether a
 * virtual default rule contradicts the global default, and whether any non-virtual, non-default
 * rule exists.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Tax;

namespace EVDEFEN.Travel.Services.Taxes.Data
{
	public class TaxRulesSetListItem
	{
		/// <summary>
		/// The constructor is private, so the flags can only be produced by CreateAsync.
		/// </summary>
		private TaxRulesSetListItem()
		{ }

		public static async Task<TaxRulesSetListItem> CreateAsync(TaxRulesSet ruleSet, string countryCode, DataContext context, CancellationToken ct)
		{
			var rules = await ruleSet.GetRulesAsync(context, ct).ConfigureAwait(false);

			var ttbsRulesExists = rules.Any(n => n.IsVirtual && n is TaxRule { SourceType: RuleSourceTypeEnum.Ttbs });
			// If several virtual default rules exist, the last one decides; a match that is not a
			// TaxRule becomes null.
			var virtualDefaultRule = rules.LastOrDefault(n => n.IsVirtual && n.IsDefault) as TaxRule;
			// For example, with the global default set to refundable, a virtual default of
			// NonRefundable gives true; only these two opposing combinations count as overridden.
			var defaultValueOverridden = virtualDefaultRule != null && ((virtualDefaultRule.Refundable == TaxRefundableEnum.NonRefundable && GDSCommonSettings.TaxRefundableByDefault)
																	|| (virtualDefaultRule.Refundable == TaxRefundableEnum.Refundable && !GDSCommonSettings.TaxRefundableByDefault));
			var hasAnyCustomRule = FindAnyCustomRule(rules) != null;

			return new TaxRulesSetListItem { CountrCode = countryCode, RulesSet = ruleSet, TtbsRulesExists = ttbsRulesExists, DefaultValueOverridden = defaultValueOverridden, HasAnyCustomRule = hasAnyCustomRule };
		}

		/// <summary>
		/// Only TaxRule instances can match; other TaxRuleBase types are skipped.
		/// </summary>
		private static TaxRuleBase FindAnyCustomRule(System.Collections.Generic.IList<TaxRuleBase> rules)
		{
			return rules.FirstOrDefault(n => ((n as TaxRule)?.IsDefault == false)
										&& n is TaxRule { IsVirtual: false });
		}

		public string CountrCode { get; set; }

		public bool TtbsRulesExists { get; set; }

		public bool DefaultValueOverridden { get; set; }

		public bool HasAnyCustomRule { get; set; }

		public TaxRulesSet RulesSet { get; set; }
	}

	public class TaxSuggestion
	{
		public string Code { get; set; }
		public string Name { get; set; }
	}
}
