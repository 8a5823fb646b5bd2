using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Services.Taxes.Data;

namespace EVDEFEN.Travel.Services.Taxes
{
    /// <summary>
    /// The tax rules sets (one a tax code) that the tax rules set pages list and edit.
    /// </summary>
    public static class TaxRulesSetService
    {
        /// <summary>
        /// One page of the rules sets whose tax code or title starts with the search text; the filter
        /// keeps those with (NotEmpty) or without (Empty) a custom rule. Sorted by a
        /// <see cref="TaxRulesSetListSort"/> field, else by tax code.
        /// </summary>
        public static async Task<(IList<TaxRulesSetListItem>, int)> GetListAsync(DataContext context, string search, TaxFilter filter, string sortField, bool isDescending, int page, int pageSize, CancellationToken ct)
        {
            var items = new List<TaxRulesSetListItem>();
            foreach (var rulesSet in await ObjectFabric.SearchObjectsAsync<TaxRulesSet>([], context, false, ct).ConfigureAwait(false))
            {
                if (search.IsNotEmpty() && !rulesSet.TaxCode.StartsWith(search, StringComparison.OrdinalIgnoreCase)
                                        && rulesSet.Title?.StartsWith(search, StringComparison.OrdinalIgnoreCase) != true)
                    continue;
                var countryCode = TaxService.FindTaxByCode(rulesSet.TaxCode, context)?.Country;
                var item = await TaxRulesSetListItem.CreateAsync(rulesSet, countryCode, context, ct).ConfigureAwait(false);
                if (filter == TaxFilter.NotEmpty && !item.HasAnyCustomRule || filter == TaxFilter.Empty && item.HasAnyCustomRule)
                    continue;
                items.Add(item);
            }

            Func<TaxRulesSetListItem, object> key = sortField switch
            {
                TaxRulesSetListSort.TtbsRulesExists => n => n.TtbsRulesExists,
                TaxRulesSetListSort.DefaultValueOverridden => n => n.DefaultValueOverridden,
                TaxRulesSetListSort.LastEdited => n => n.RulesSet.LastEdited,
                _ => n => n.RulesSet.TaxCode
            };
            var sorted = isDescending ? items.OrderByDescending(key) : items.OrderBy(key);
            return (sorted.Skip((Math.Max(page, 1) - 1) * pageSize).Take(pageSize).ToList(), items.Count);
        }

        public static TaxRulesSet GetDetails(string taxCode, DataContext context, bool forEdit)
        {
            return ObjectFabric.GetObject<TaxRulesSet>(taxCode, context, forEdit)
                   ?? throw new Exception("Unable to get tax rules set \"{0}\".".FormatWith(taxCode));
        }

        public static ICondition[] GetAllowedConditions() => TaxRulesSet.AllowedConditions;

        /// <summary>
        /// Tax rules are ticket rules, so they are negated with the ticket-level condition.
        /// </summary>
        public static string GetInvertConditionClass() => typeof(TicketNotCondition).GetFullName();

        /// <summary>
        /// Saves the rules set given as JSON (stored under its tax code, which must be set), activating
        /// it when it comes marked active; gives the saved set.
        /// </summary>
        public static IList<TaxRulesSet> Update(string rulesSetJson, string userName, DataContext context)
        {
            var rulesSet = rulesSetJson.JsonToObject<TaxRulesSet>();
            if (rulesSet.TaxCode.IsEmpty()) throw new ArgumentException("Tax code of the rules set is empty.");
            rulesSet.TaxCode = rulesSet.TaxCode.ToUpperInvariant();
            if (rulesSet.IsActive && rulesSet.Activated == null) rulesSet.Activate(context, userName);
            rulesSet.LastEdited = DateTime.UtcNow;
            rulesSet.LastEditedBy = userName;
            if (!rulesSet.Save(context)) throw new Exception("Saving of tax rules set is failed: \"Save\" method returns \"false\".");
            return [rulesSet];
        }
    }
}
