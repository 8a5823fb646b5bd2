/*
 * Static entry points for listing, creating, editing, activating, cloning and deleting carrier
 * rules sets, built on ObjectFabric searches and saves through a caller-supplied DataContext.
 * Listing methods assemble BackendParameter lists from shared helpers for filter, order and
 * paging. Create and Update deserialize JSON and go through SaveRulesSet, which, like Enable,
 * returns the overlapping active sets it found and saves nothing when that list is non-empty. The
 * carrier codes "++" and "--" are kept apart: GetFirstLastList returns only them, GetList leaves
 * them out, and the title builder gives them fixed names.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Commissions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Services.Carriers;
using EVDEFEN.Travel.Services.Carriers.Data;
using EVDEFEN.Travel.Services.Offices;

namespace EVDEFEN.Web.Services.Carriers
{
    /// <summary>
    /// Сервис наборов правил агентского соглашения
    /// </summary>
    public static class CarrierRulesSetService
    {
        /// <summary>
        /// Returns only the sets whose carrier code is "++" or "--", with the same type and search
        /// filter as GetList but without paging.
        /// </summary>
        public static IList<CarrierRulesSet> GetFirstLastList(DataContext context, string rulesType, string searchQuery, string sortField, bool isDescending)
        {
            List<BackendParameter> sp = GetWhereSearchParams(rulesType, searchQuery);
            sp.AddRange(GetOrderSearchParams(sortField, isDescending));
            // Appended after the caller's sort, so CarrierCode ascending only orders rows that tie
            // on the chosen field.
            sp.Add(new BackendParameter("CarrierCode", "ASC", BackendParameterCompareEnum.Order));

            List<BackendParameter> dataParams = new List<BackendParameter>();
            // Both equality checks go into one nested Group parameter, kept apart from the flat
            // filters already in the list.
            dataParams.Add(new BackendParameter("CarrierCode", "++", BackendParameterCompareEnum.EQ));
            dataParams.Add(new BackendParameter("CarrierCode", "--", BackendParameterCompareEnum.EQ));
            sp.Add(new BackendParameter(null, dataParams, BackendParameterCompareEnum.Group));

            IList<CarrierRulesSet> resultValue = ObjectFabric.SearchObjects(typeof(CarrierRulesSet), sp, context).OfType<CarrierRulesSet>().ToList();

            return resultValue;
        }

        /// <summary>
        /// Returns one page of sets, excluding the "++" and "--" carrier codes, and reports in
        /// totalItems how many sets match the filter overall.
        /// </summary>
        public static IList<CarrierRulesSet> GetList(DataContext context, string rulesType, string searchQuery, string sortField, bool isDescending, int page, int pageSize, out int totalItems)
        {
            List<BackendParameter> sp = GetWhereSearchParams(rulesType, searchQuery);
            sp.Add(new BackendParameter("CarrierCode", "++", BackendParameterCompareEnum.NEQ));
            sp.Add(new BackendParameter("CarrierCode", "--", BackendParameterCompareEnum.NEQ));
            // The count is taken before the paging and order parameters are appended, so
            // totalItems covers every matching row, not just the current page.
            totalItems = (int)ObjectFabric.GetCount(typeof(CarrierRulesSet), sp, context);
            sp.AddRange(GetPageSearchParams(page, pageSize));
            sp.AddRange(GetOrderSearchParams(sortField, isDescending));

            IList<CarrierRulesSet> resultValue = ObjectFabric.SearchObjects(typeof(CarrierRulesSet), sp, context).OfType<CarrierRulesSet>().ToList();

            return resultValue;
        }

        /// <summary>
        /// Always filters by Type; the free-text query adds a nested group only when it looks like
        /// a carrier code or an IATA number.
        /// </summary>
        private static List<BackendParameter> GetWhereSearchParams(string rulesType, string searchQuery)
        {
            List<BackendParameter> sp = new List<BackendParameter>();
            sp.Add(new BackendParameter("Type", rulesType, BackendParameterCompareEnum.EQ));
            // A query matching neither pattern, such as "abc", adds no condition, so only the type
            // filter applies.
            if (searchQuery.IsNotEmpty())
            {
                List<BackendParameter> searchCodes = new List<BackendParameter>();
                // Any two-character query is taken as a carrier code and upper-cased, so "su"
                // matches "SU".
                if (searchQuery.Length == 2) searchCodes.Add(new BackendParameter("CarrierCode", searchQuery.ToUpper(), BackendParameterCompareEnum.EQ));
                // A numeric query of up to 8 characters matches anywhere in AgentIataCodes: "345"
                // becomes "%345%". A two-digit query such as "12" passes both checks and adds both
                // conditions.
                if (searchQuery.IsNumber() && searchQuery.Length <= 8) searchCodes.Add(new BackendParameter("AgentIataCodes", "%" + searchQuery + "%", BackendParameterCompareEnum.Like));
                // The group is added only when it has members.
                if (searchCodes.Any()) sp.Add(new BackendParameter(null, searchCodes, BackendParameterCompareEnum.Group));
            }
            return sp;
        }
        private static List<BackendParameter> GetOrderSearchParams(string sortField, bool isDescending)
        {
            List<BackendParameter> sp = new List<BackendParameter>();
            sp.Add(new BackendParameter(sortField, isDescending ? "DESC" : "ASC", BackendParameterCompareEnum.Order));
            // Sorting by AgentIataCodes also sorts by AgentIataCodesSort in the same direction,
            // which is used to break ties on the first field.
            if (sortField.EqualsIgnoreCase("AgentIataCodes")) sp.Add(new BackendParameter("AgentIataCodesSort", isDescending ? "DESC" : "ASC", BackendParameterCompareEnum.Order));
            return sp;
        }
        private static List<BackendParameter> GetPageSearchParams(int page, int pageSize)
        {
            List<BackendParameter> sp = new List<BackendParameter>();
            // Pages are 1-based: page 3 with pageSize 20 gives skip 40 and at most 20 rows.
            int skip = (page - 1) * pageSize;

            sp.Add(new BackendParameter(null, pageSize, BackendParameterCompareEnum.MaxRows));
            sp.Add(new BackendParameter(null, skip, BackendParameterCompareEnum.SkipRows));

            return sp;
        }

        /// <summary>
        /// Создает новый набор правил агентского соглашения по его типу
        /// </summary>
        /// <param name="fullRuleType">Полное имя типа правил</param>
        public static CarrierRulesSet GetNew(string fullRuleType)
        {
            CarrierRulesSet rulesSet;
            // Only the two supported rule types can be created; any other type name throws.
            if (fullRuleType == typeof(CommissionAgreement).GetFullName())
            {
                rulesSet = CommissionAgreement.CreateNewRulesSet();
                // A new commission agreement starts with one CommissionRule already in place,
                // while the refund rules set starts with none.
                rulesSet.Rules.Add(new CommissionRule(true));
            }
            else if (fullRuleType == typeof(GdsTicketRefundableCarrierRules).GetFullName())
            {
                rulesSet = GdsTicketRefundableCarrierRules.CreateNewRulesSet();
            }
            else throw new System.Exception("Unable to create carrier rules set: unknown rules type \"{0}\".".FormatWith(fullRuleType));

            // When exactly one agent IATA code is returned, the new set is prefilled with it; with
            // zero or several codes the field is left as GetNew's factory set it.
            var agentIataCodes = OfficeService.GetAgentIATACodes();
            if (agentIataCodes.Count == 1) rulesSet.AgentIataCodes = agentIataCodes[0].IATACode;

            return rulesSet;
        }

        /// <summary>
        /// Builds an unsaved copy through GetNew, so it gets the defaults for its rule type, then
        /// copies carrier, IATA codes, validity period, country and rules text from the stored set.
        /// Id, title and activation are not copied, and nothing is written to the database.
        /// </summary>
        public static CarrierRulesSet GetClone(string rulesSetId, string userName, DataContext context)
        {
            CarrierRulesSet sourceRulesSet = GetDetails(rulesSetId, context, false);
            CarrierRulesSet rulesSet = GetNew(sourceRulesSet.RuleType.GetFullName());
            rulesSet.CarrierCode = sourceRulesSet.CarrierCode;
            rulesSet.AgentIataCodes = sourceRulesSet.AgentIataCodes;
            rulesSet.ValidFrom = sourceRulesSet.ValidFrom;
            rulesSet.ValidTo = sourceRulesSet.ValidTo;
            rulesSet.Country = sourceRulesSet.Country;
            rulesSet.RulesString = sourceRulesSet.RulesString;
            return rulesSet;
        }

        public static IList<CarrierRulesSet> Create(string rulesSetJson, string userName, DataContext context, out string ruleSetId, out System.Type ruleSetType)
        {
            CarrierRulesSet rulesSet = rulesSetJson.JsonToObject<CarrierRulesSet>();
            // The Id value "0" marks a set that is not stored yet; any other Id is refused here
            // and must go through Update.
            if (rulesSet.Id != "0") throw new System.ArgumentException("Unable to create new carrier rules set, it already exists (Id = {0}).".FormatWith(rulesSet.Id));
            var resultValue = SaveRulesSet(rulesSet, userName, context);
            // Read after SaveRulesSet so the caller gets the Id the set holds once it has been
            // saved.
            ruleSetId = rulesSet.Id;
            ruleSetType = rulesSet.RuleType;
            return resultValue;
        }

        public static IList<CarrierRulesSet> Update(string rulesSetJson, string userName, DataContext context, out System.Type ruleSetType)
        {
            CarrierRulesSet rulesSet = rulesSetJson.JsonToObject<CarrierRulesSet>();
            // The reverse of Create: a set with Id "0" is refused.
            if (rulesSet.Id == "0") throw new System.ArgumentException("Unable to update carrier rules set, it's new (Id = 0).");
            ruleSetType = rulesSet.RuleType;
            return SaveRulesSet(rulesSet, userName, context);
        }

        /// <summary>
        /// Returns an empty list on success. Otherwise it returns the conflicting sets and leaves
        /// the database untouched.
        /// </summary>
        private static IList<CarrierRulesSet> SaveRulesSet(CarrierRulesSet rulesSet, string userName, DataContext context)
        {
            if (rulesSet.CarrierCode.IsEmpty()) throw new System.ArgumentException("Carrier code of office is empty.");
            List<CarrierRulesSet> intersectingRulesSets = new List<CarrierRulesSet>();
            // The overlap check runs only for active sets; an inactive set is saved without it.
            if (rulesSet.IsActive)
            {
                foreach (string agentIataCode in rulesSet.AgentIataCodeList)
                {
                    // Sets that are activated for the same rule type, IATA code and carrier and
                    // whose periods overlap are collected. The set being saved is excluded, so an
                    // update does not conflict with itself. A conflicting set appears once for
                    // each matching IATA code.
                    var agentIataIntersectingRulesSets = CarrierRulesSet.GetActivatedRulesSetForPeriod(context, rulesSet.RuleType, agentIataCode, rulesSet.CarrierCode, rulesSet.ValidFrom, rulesSet.ValidTo)
                        .Where(n => n.Id != rulesSet.Id).ToList();
                    intersectingRulesSets.AddRange(agentIataIntersectingRulesSets);
                }
            }
            if (!intersectingRulesSets.Any())
            {
                // The codes are sorted before the list is used for the title, so the IATA part of
                // the title is built from the sorted codes.
                rulesSet.AgentIataCodeList.Sort();
                rulesSet.Country = GetCountry(rulesSet.AgentIataCodeList, context);
                rulesSet.Title = GetRulesSetName(rulesSet.AgentIataCodeList, rulesSet.CarrierCode, context);
                rulesSet.LastEdited = System.DateTime.UtcNow;
                rulesSet.LastEditedBy = userName;
                // Country, title and edit stamp are recomputed on every save, so values sent in
                // the JSON for these fields are replaced.
                if (!rulesSet.Save(context)) throw new System.Exception("Saving of carrier rules set is failed: \"Save\" method returns \"false\".");
            }

            return intersectingRulesSets;
        }

        /// <summary>
        /// Throws instead of returning null, so callers can use the result directly; forEdit is
        /// passed to ObjectFabric.GetObject.
        /// </summary>
        public static CarrierRulesSet GetDetails(string rulesSetId, DataContext context, bool forEdit = false)
        {
            CarrierRulesSet rulesSet = ObjectFabric.GetObject<CarrierRulesSet>(rulesSetId, context, forEdit);
            if (rulesSet == null) throw new System.Exception("Unable to get carrier rules set with Id \"{0}\".".FormatWith(rulesSetId));
            return rulesSet;
        }

        public static IList<CarrierRulesSet> Enable(string rulesSetId, string userName, DataContext context, out System.Type ruleSetType)
        {
            CarrierRulesSet rulesSet = GetDetails(rulesSetId, context, true);
            // Activate reports overlapping sets; the activation is saved only when there are none,
            // and the conflicts are returned to the caller either way.
            List<CarrierRulesSet> intersectingRulesSets = rulesSet.Activate(context, userName);
            if (!intersectingRulesSets.Any())
            {
                if (!rulesSet.Save(context)) throw new System.Exception("Unable to activate carrier rules set \"{0}\": method Save returns \"false\".".FormatWith(rulesSetId));
            }
            ruleSetType = rulesSet.RuleType;
            return intersectingRulesSets;
        }

        /// <summary>
        /// Deactivation is saved without any overlap check.
        /// </summary>
        public static void Disable(string rulesSetId, DataContext context)
        {
            CarrierRulesSet rulesSet = GetDetails(rulesSetId, context, true);
            rulesSet.Deactivate();
            if (!rulesSet.Save(context)) throw new System.Exception("Unable to deactivate carrier rules set \"{0}\": method Save returns \"false\".".FormatWith(rulesSetId));
        }

        /// <summary>
        /// Unlike GetClone, this writes a new inactive copy of the stored set to the database and
        /// returns it.
        /// </summary>
        public static CarrierRulesSet Clone(string rulesSetId, string userName, DataContext context)
        {
            CarrierRulesSet rulesSet = GetDetails(rulesSetId, context);

            // The set is loaded with forEdit false, and the rules text is loaded separately here;
            // the copy is not saved unless that load succeeds.
            if (!ObjectFabric.FillLazyLoadProperty(rulesSet, "RulesString")) throw new System.Exception("Unable to lazy load rules string of cloned carrier rules set with Id \"{0}\".".FormatWith(rulesSetId));
            // Id 0 is the same marker of a not-yet-stored set that Create checks for.
            rulesSet.CarrierRulesId = 0;
            rulesSet.Created = System.DateTime.UtcNow;
            rulesSet.LastEdited = System.DateTime.UtcNow;
            rulesSet.LastEditedBy = userName;
            // The copy is saved inactive with no activation stamp, so it cannot overlap live sets
            // until it is enabled.
            rulesSet.Deactivate();
            rulesSet.Activated = null;
            rulesSet.ActivatedBy = null;
            if (!rulesSet.Save(context)) throw new System.Exception("Saving of cloned carrier rules set is failed: \"Save\" method returns \"false\".");

            return rulesSet;
        }

        /// <summary>
        /// A false result from ObjectFabric.DeleteObject is turned into an exception.
        /// </summary>
        public static void Delete(string rulesSetId, DataContext context)
        {
            if (!ObjectFabric.DeleteObject(typeof(CarrierRulesSet), rulesSetId, context)) throw new System.Exception("Unable to delete carrier rules set \"{0}\": delete method returns \"false\".".FormatWith(rulesSetId));
        }

        /// <summary>
        /// An unknown rule type gets an empty array rather than an exception.
        /// </summary>
        public static ICondition[] GetAllowedConditions(string fullRuleType)
        {
            if (fullRuleType == typeof(CommissionAgreement).GetFullName())
            {
                return CommissionAgreement.AllowedConditions;
            }
            else if (fullRuleType == typeof(GdsTicketRefundableCarrierRules).GetFullName())
            {
                return GdsTicketRefundableCarrierRules.AllowedConditions;
            }
            else return new Condition[] { };
        }

        /// <summary>
        /// Refund rules sets use the ticket-specific NotCondition class. Every other type name,
        /// including unknown ones, gets the general one.
        /// </summary>
        public static string GetInvertConditionClass(string fullRuleType)
        {
            return fullRuleType == typeof(GdsTicketRefundableCarrierRules).GetFullName()
                ? typeof(TicketNotCondition).GetFullName()
                : typeof(EVDEFEN.Processor.Rules.NotCondition).GetFullName();
        }

        /// <summary>
        /// Получать страну для набора
        /// </summary>
        /// <param name="iataCodeList">Можно передать null, тогда вернется пустая страна</param>
        private static string GetCountry(IList<string> iataCodeList, DataContext context)
        {
            if (iataCodeList == null) return null;

            var countries = OfficeService.GetAgentIATACodes(iataCodeList, context)
                .Select(n => n.Country).Distinct().ToArray();
            // A country is set only when every listed IATA code resolves to one distinct country.
            // Codes from two countries, or no matches at all, give null.
            return countries.Length == 1 ? countries[0] : null;
        }

        /// <summary>
        /// Получать название для набора
        /// </summary>
        private static string GetRulesSetName(IList<string> iataCodeList, string carrierCode, DataContext context)
        {
            // The two special carrier codes get fixed titles, and the IATA and country parts are
            // skipped.
            if (carrierCode == "++") return "Primary refund ruleset";
            if (carrierCode == "--") return "Secondary refund rulest";
            string setName = string.Empty;

            // The title starts with the carrier code, then the carrier name when a suggestion is
            // found: carrier "XX" with digit code "123" gives "XX (123) Name", and without a digit
            // code it gives "XX, Name".
            if (carrierCode.IsNotEmpty())
            {
                setName += carrierCode;
                CarrierSuggestion carrier = CarrierService.GetSuggestion(carrierCode, context);
                if (carrier != null) setName += (carrier.DigitCode.IsEmpty() ? ", " : " (" + carrier.DigitCode + ") ") + carrier.Name;
            }

            if (iataCodeList.Any())
            {
                // Codes are joined in list order, which SaveRulesSet sorts first: "12345678" and
                // "23456789" give " for IATA 12-345678, 23-456789".
                setName += " for IATA " + iataCodeList.Select(n => FormatIataCode(n)).Aggregate((current, next) => current + ", " + next);
                var iataSuggestions = OfficeService.GetAgentIATACodes(iataCodeList, context);
                // Distinct countries are sorted alphabetically and added in brackets, and only
                // when the joined text is non-empty.
                string iataCountries = string.Join(", ", iataSuggestions.Select(n => n.Country).Distinct().OrderBy(n => n));
                if (iataCountries.IsNotEmpty()) setName += " (" + iataCountries + ")";
            }

            return setName;
        }

        /// <summary>
        /// Puts a hyphen after the first two characters, so "12345678" becomes "12-345678". Codes
        /// of two characters or fewer, and empty codes, are returned unchanged.
        /// </summary>
        private static string FormatIataCode(string iataCode)
        {
            return iataCode.IsNotEmpty() && iataCode.Length > 2 ? iataCode.Substring(0, 2) + "-" + iataCode.Substring(2) : iataCode;
        }
    }
}
