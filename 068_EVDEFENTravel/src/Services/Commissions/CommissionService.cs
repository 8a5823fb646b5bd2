/*
 * Static service over CarrierRulesSet commission agreements: a paged search list, a new-item
 * template, loading, cloning, deleting, enabling and disabling, and create/update from JSON.
 * Persistence goes through ObjectFabric and each entity's Save, using the DataContext the caller
 * passes in, and a false result from Save or Delete becomes an exception. Enabling, and saving an
 * active agreement, both look for other activated rules sets that overlap on IATA code, carrier
 * and validity period. When any such set is found, nothing is saved and the overlapping sets are
 * returned to the caller. Before saving, the title and country are derived from carrier and office
 * lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Commissions;
using EVDEFEN.Travel.Services.Carriers;
using EVDEFEN.Travel.Services.Offices;

namespace EVDEFEN.Travel.Services.Commissions
{
    public static class CommissionService
    {
        public static IList<CarrierRulesSet> GetList(DataContext context, string searchQuery, string sortField, bool isDescending, int page, int pageSize, out int totalItems)
        {
            var filters = new List<BackendParameter>();
            
            // A two-character query is matched exactly against the upper-cased carrier code, and a
            // numeric query of up to 8 characters is matched as a substring of the agent IATA
            // code. Both can apply at once, for example "12", and they are OR-ed together. A query
            // that matches neither rule adds no filter, so every row is listed.
            if (searchQuery.IsNotEmpty()) {
                var innerfilters = new List<BackendParameter>();
                if (searchQuery.Length == 2)
                {
                    innerfilters.Add(new BackendParameter("CarrierCode", searchQuery.ToUpper(), BackendParameterCompareEnum.EQ));
                }
                if ( searchQuery.IsNumber() && searchQuery.Length <= 8 )
                {
                    innerfilters.Add(new BackendParameter("AgentIataCode", "%" + searchQuery + "%", BackendParameterCompareEnum.Like));
                }
                if ( innerfilters.Any() ) filters.Add(new BackendParameter(null, innerfilters, BackendParameterCompareEnum.InnerOr));
            }
            // The count is taken before the paging and ordering filters are added, so totalItems
            // covers the whole filtered set, not just one page.
            totalItems = (int)ObjectFabric.GetCount(typeof(CarrierRulesSet), filters, context);
            // Pages are 1-based: page 3 with pageSize 20 skips 40 rows.
            int start = (page-1) * pageSize;
            filters.Add(new BackendParameter(null, pageSize, BackendParameterCompareEnum.Top));
            filters.Add(new BackendParameter(null, start, BackendParameterCompareEnum.Offset));
            filters.Add(new BackendParameter(sortField, isDescending ? "DESC" : "ASC", BackendParameterCompareEnum.OrderByIn));
            // Sorting by AgentIataCodes also adds AgentIataCodesSort as a second ordering in the
            // same direction.
            if ( sortField.EqualsIgnoreCase("AgentIataCodes") ) filters.Add(new BackendParameter("AgentIataCodesSort", isDescending ? "DESC" : "ASC", BackendParameterCompareEnum.OrderByIn));
            return ObjectFabric.SearchObjects(typeof(CarrierRulesSet), filters, context).OfType<CarrierRulesSet>().ToList();
        }

        /// <summary>
        /// The template gets one CommissionRule. When exactly one agent IATA code is available, it
        /// is filled in already.
        /// </summary>
        public static CarrierRulesSet GetNew()
        {
            var crs = CommissionAgreement.CreateNewRulesSet();
            crs.Rules.Add(new CommissionRule(true));
            var ias = OfficeService.GetAgentIATACodes();
            if (ias.Count == 1)  crs.AgentIataCodes = ias[0].IATACode;
            return crs;
        }

        public static CarrierRulesSet GetDetails(string commissionId, DataContext context, bool forEdit=false)
        {
	        var c = ObjectFabric.GetObject<CarrierRulesSet>(commissionId, context, forEdit);
	        // A missing record throws instead of returning null, so callers of GetDetails never
	        // receive null.
	        if (c == null) throw new Exception("Unable to get Commission with ID \"{0}\".".FormatWith(commissionId));
	        return c;
        }

        /// <summary>
        /// The copy gets CarrierRulesId 0, fresh UTC timestamps and the caller as editor. It is
        /// deactivated with its activation stamp cleared before saving, so it cannot conflict with
        /// the source agreement.
        /// </summary>
        public static CarrierRulesSet Clone(string commissionId, string userName, DataContext context)
        {
            CarrierRulesSet c = GetDetails(commissionId, context);
            c.CarrierRulesId = 0;
            c.Created = DateTime.UtcNow;
            c.LastEdited = DateTime.UtcNow;
            c.LastEditedBy = userName;
            c.Deactivate();
            c.Activated = null;
            c.ActivatedBy = null;
            if (! c.Save(context) ) throw new Exception("Saving of cloned Commission is failed: \"Save\" method returns \"false\".");
            return c;
        }

        public static void Delete(string commissionId, DataContext context)
        {
            if (! ObjectFabric.DeleteObject(typeof(CarrierRulesSet), commissionId, context) ) throw new Exception("Unable to delete Commission \"{0}\": delete method returns \"false\".".FormatWith(commissionId));
        }

        public static void Disable(string commissionId, string userName, DataContext context)
        {
            var c = GetDetails(commissionId, context, true);
            c.Deactivate();
            if (! c.Save(context) ) throw new Exception("Unable to deactivate Commission agreement \"{0}\": method Save returns \"false\".".FormatWith(commissionId));
        }

        /// <summary>
        /// Activate returns any conflicting activated agreements. The set is saved only when that
        /// list is empty; otherwise it stays unsaved, and a non-empty result tells the caller that
        /// activation failed.
        /// </summary>
        public static IList<CarrierRulesSet> Enable(string commissionId, string userName, DataContext context)
        {
            var c = GetDetails(commissionId, context, true);
            var activeAgreements = c.Activate(context, userName);
            if ( ! activeAgreements.Any() )
            {
                if (! c.Save(context) ) throw new Exception("Unable to activate Commission agreement \"{0}\": method Save returns \"false\".".FormatWith(commissionId));
            }
            return activeAgreements;
        }

        /// <summary>
        /// Unlike Enable, this throws when conflicting activated agreements exist instead of
        /// returning them.
        /// </summary>
        private static void SetCommissionIsActive(string commissionId, bool isActive, string userName, DataContext context)
        {
            var cs = GetDetails(commissionId, context, true);
            var activeAgreements = cs.Activate(context, userName);
            if (activeAgreements.Any())
            {
                throw new Exception("Unable to change \"Active\" state of Commission \"{0}\": Already present activated agreement in that period.".FormatWith(commissionId));
            }
            if (! cs.Save(context) ) throw new Exception("Unable to change \"Active\" state of Commission \"{0}\": method Save returns \"false\".".FormatWith(commissionId));
        }

        /// <summary>
        /// An Id of "0" marks a new agreement: Create requires it and Update rejects it, and both
        /// then go through the same save path.
        /// </summary>
        public static IList<CarrierRulesSet> Create(string commissionJson, string userName, DataContext context)
        {
	        var rs = JsonHelper.JsonToObject<CarrierRulesSet>(commissionJson);
	        if (rs.Id != "0") throw new ArgumentException("Unable to create new Commission, it already exists (ID = {0}).".FormatWith(rs.CarrierRulesId));
	        return SaveCommissionAgreement(rs, userName, context);
        }

        public static IList<CarrierRulesSet> Update(string commissionJson, string userName, DataContext context)
        {
	        var rs = JsonHelper.JsonToObject<CarrierRulesSet>(commissionJson);
	        if (rs.Id == "0") throw new ArgumentException("Unable to update Commission, it's new (ID = 0).");
	        return SaveCommissionAgreement(rs, userName, context);
        }

        /// <summary>
        /// The conflict check runs only for active sets. For each IATA code it collects activated
        /// sets for the same carrier and period, leaving out this set by Id so that re-saving an
        /// active agreement does not conflict with itself. If any conflict is found, nothing is
        /// changed and the conflicting sets are returned.
        /// </summary>
        private static IList<CarrierRulesSet> SaveCommissionAgreement(CarrierRulesSet commission, string userName, DataContext context)
        {
	        if (commission.CarrierCode.IsEmpty()) throw new ArgumentException("Carrier code of office is empty.");
	        if (! commission.AgentIataCodeList.Any()) throw new ArgumentException("Agent IATA codes is empty.");
	        var activatedCommissions = new List<CarrierRulesSet>();
	        if ( commission.IsActive )
	        {
                foreach (var IATACode in commission.AgentIataCodeList)
                {
                    var activated = CarrierRulesSet.GetActivatedRulesSetForPeriod(context, typeof (CommissionAgreement), IATACode, commission.CarrierCode, commission.ValidFrom, commission.ValidTo).Where(n=>n.Id !=commission.Id).ToList();
                    if ( activated.Any() ) activatedCommissions.AddRange(activated);
                }
            }
            if ( ! activatedCommissions.Any() )
            {
                // The codes are sorted first so the derived title lists them in a stable order.
                commission.AgentIataCodeList.Sort();
                commission.Country = GetCountry(commission.AgentIataCodeList, context);
                commission.Title =GetCommissionName(commission.AgentIataCodeList, commission.CarrierCode, context);
                commission.LastEdited = DateTime.UtcNow;
                commission.LastEditedBy = userName;
                if (! commission.Save(context) ) throw new Exception("Saving of Commission is failed: \"Save\" method returns \"false\".");
            }
	        return activatedCommissions;
        }

        /// <summary>
        /// Example: carrier "XX" with digit code "123" and name "N" gives "XX (123) N". Without a
        /// digit code it gives "XX, N". The formatted IATA codes follow after " for IATA ", then
        /// the distinct sorted countries in parentheses.
        /// </summary>
        private static string GetCommissionName(IList<string> iataCodeList, string carrierCode, DataContext context)
        {
	        var result = String.Empty;
	        if (carrierCode.IsNotEmpty())
	        {
		        result += carrierCode;
		        var carrier = CarrierService.GetSuggestion(carrierCode, context);
		        if ( carrier != null ) result += ( carrier.DigitCode.IsEmpty() ? ", " : " (" + carrier.DigitCode + ") " ) + carrier.Name;
	        }
            if (iataCodeList.Any()) {
                // The Any guard matters because Aggregate without a seed throws on an empty
                // sequence.
                result += " for IATA " + iataCodeList.Select(n => FormatIataCode(n)).Aggregate((current, next) => current + ", " + next);
                var iataSuggestions = OfficeService.GetAgentIATACodes(iataCodeList, context);
                var countries = string.Join(", ", iataSuggestions.Select(n => n.Country).Distinct().OrderBy(n => n));
                if ( countries.IsNotEmpty() ) result += " (" + countries + ")";
	        }
            return result;
        }

        private static string FormatIataCode(string iataCode)
        {
            // "12345678" becomes "12-345678". Codes of two characters or fewer are returned
            // unchanged.
            return iataCode.IsNotEmpty() && iataCode.Length > 2 ? iataCode.Substring(0, 2) + "-" + iataCode.Substring(2) : iataCode;
        }

        private static string GetCountry(IList<string> iataCodeList, DataContext context)
        {
            // A country is stored only when the looked-up codes resolve to exactly one distinct
            // country. Mixed countries, or none at all, give null.
            if (iataCodeList == null) return null;
            var countries = OfficeService.GetAgentIATACodes(iataCodeList, context).Select(n => n.Country).Distinct().ToArray();
            return countries.Length == 1 ? countries[0] : null;
        }

    }
}
