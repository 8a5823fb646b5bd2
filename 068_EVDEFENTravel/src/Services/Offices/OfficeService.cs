/*
 * Manages GDS office records (GdsOfficeInfo) and the agents attached to them (TgAgency), and
 * serves the list, lookup and suggestion queries that read those records. Every database read goes
 * through ObjectFabric.SearchObjects with BackendParameter filters; most callers pass in a
 * DataContext, while the string-id GetDetails and the IATA suggestion methods open their own.
 * Create and update validate the office and normalize the agent list first, then write agents and
 * the office. On update, the country calendar is changed before the office is saved, so the stored
 * record can still be read with its old home city. Offices are addressed either by GDS plus office
 * ID or by a combined "officeId@gds" string, which GetDetails(string) and ParceOfficeId split the
 * same way.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OfficeOpenXml;
using BrivoLio;
using BrivoLio.Translate;
using BrivoLio.WorkdaysCalendar;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Offices.Data;

namespace EVDEFEN.Travel.Services.Offices
{
    public static class OfficeService
    {
        #region Quick Offices

        /// <summary>
        /// Filters, sorts and pages offices for a list view, returning one page and setting
        /// totalItems to the count before paging. gdsTypes is the set of GDS types the caller may
        /// see. GdsEnum.Unknown for gds means "any of gdsTypes".
        /// </summary>
        public static IList<OfficeListItem> GetList(GdsEnum gds, string query, bool operationalOnly, bool ticketableOnly, string sortField,
            bool isDescending, int page, int pageSize, IList<GdsEnum> gdsTypes, DataContext context, out int totalItems)
        {
            // An empty allowed set, or a specific GDS outside it, yields an empty page with
            // totalItems 0, without querying the backend.
            if (!gdsTypes.Any() || (gds != GdsEnum.Unknown && !gdsTypes.Contains(gds)))
            {
                totalItems = 0;
                return new List<OfficeListItem>();
            }

            var searchParams = new List<BackendParameter>();
            if (gds != GdsEnum.Unknown)
            {
                searchParams.Add(new BackendParameter("Gds", gds));
            }
            else
            {
                // With no specific GDS, one "Gds" equality per allowed type is wrapped in a
                // CombineOR group, so an office matches if its GDS is any of them.
                var gdsTypeList = new List<BackendParameter>();
                foreach (var gdsType in gdsTypes)
                    gdsTypeList.Add(new BackendParameter("Gds", gdsType));
                searchParams.Add(new BackendParameter(null, gdsTypeList, BackendParameterCompareEnum.CombineOR));
            }

            // The text query matches PCC or Description as a substring. Only the PCC pattern is
            // upper-cased; Description uses the trimmed query in its original case. Both pass
            // through ToSafeLike before the % wildcards are added.
            if (query.SafeTrim().IsNotEmpty())
            {
                var orGroup = new List<BackendParameter>();
                orGroup.Add(new BackendParameter("PCC", "%" + query.Trim().ToUpper().ToSafeLike() + "%", BackendParameterCompareEnum.Like));
                orGroup.Add(new BackendParameter("Description", "%" + query.Trim().ToSafeLike() + "%", BackendParameterCompareEnum.Like));
                searchParams.Add(new BackendParameter(null, orGroup, BackendParameterCompareEnum.CombineOR));
            }

            // "Operational" here means the office was not auto-created.
            if (operationalOnly)
                searchParams.Add(new BackendParameter("AutoCreated", false));

            if (ticketableOnly)
                searchParams.Add(new BackendParameter("CanTicketing", true));

            var officeData = ObjectFabric.SearchObjects(typeof(GdsOfficeInfo), searchParams, context, false).OfType<GdsOfficeInfo>().ToList();

            var officeList = new List<OfficeListItem>();

            foreach(var office in officeData)
            {
                // Each record is turned into a list item through OfficeListItem.CreateFrom, which
                // is given the context, before any sorting. Every matching office is built even
                // though only one page is returned.
                var officeListItem = OfficeListItem.CreateFrom(office, context);
                officeList.Add(officeListItem);             
            }

            IOrderedEnumerable<OfficeListItem> orderedList;
            // An unrecognized or null sort field falls to the default order; the comparison is on
            // the lower-cased field name.
            switch (sortField.ToSafeLower())
            {
                case "gds":
                    // Sorts by the enum's name as text, unlike the default case, which sorts by
                    // the enum value itself.
                    orderedList = isDescending ? officeList.OrderByDescending(n => n.GdsType.ToString()) : officeList.OrderBy(n => n.GdsType.ToString());
                    break;
                case "officeid":
                case "office-id":
                    orderedList = isDescending ? officeList.OrderByDescending(n => n.OfficeId) : officeList.OrderBy(n => n.OfficeId);
                    break;
                case "country":
                    orderedList = isDescending ? officeList.OrderByDescending(n => n.CountryName) : officeList.OrderBy(n => n.CountryName);
                    break;
                case "city":
                    orderedList = isDescending ? officeList.OrderByDescending(n => n.HomeCityCode) : officeList.OrderBy(n => n.HomeCityCode);
                    break;
                case "currency":
                    orderedList = isDescending ? officeList.OrderByDescending(n => n.CurrencyCode) : officeList.OrderBy(n => n.CurrencyCode);
                    break;
                case "time":
                    orderedList = isDescending ? officeList.OrderByDescending(n => n.TimeDifference) : officeList.OrderBy(n => n.TimeDifference);
                    break;
                case "ticketable":
                    orderedList = isDescending ? officeList.OrderByDescending(n => n.CanTicketing) : officeList.OrderBy(n => n.CanTicketing);
                    break;
                case "operational":
                    // Sorts on IsAutoCreated with its directions swapped compared to the other
                    // cases. An ascending request puts auto-created offices (true) first, and a
                    // descending request puts them last.
                    orderedList = isDescending ? officeList.OrderBy(n => n.IsAutoCreated) : officeList.OrderByDescending(n => n.IsAutoCreated);
                    break;
                case "iatacode":
                    orderedList = isDescending ? officeList.OrderByDescending(n => n.AgentIataCode) : officeList.OrderBy(n => n.AgentIataCode);
                    break;
                default:
                    // Default order: GDS enum value, then office ID. isDescending is ignored here.
                    orderedList = officeList.OrderBy(n => n.GdsType).ThenBy(n => n.OfficeId);
                    break;
            }

            totalItems = orderedList.Count();

            // page is 1-based, e.g. page 3 with pageSize 20 skips 40 items and takes items 41 to
            // 60. Skip treats a negative count as zero, so a page of 0 or below returns the first
            // page.
            var skipItems = (page - 1) * pageSize;
            var resultList = orderedList.Skip(skipItems).Take(pageSize).ToList();

            return resultList;
        }

        /// <summary>
        /// Lists the countries of all offices that have an agent IATA code, one entry per country
        /// code, with that country's distinct IATA codes joined by ", ". Countries are sorted by
        /// name.
        /// </summary>
        public static IList<OfficeCountryDto> GetCountries(string query, DataContext context)
        {
            var searchParams = new List<BackendParameter>();
            searchParams.Add(new BackendParameter("AgentIataCode", null, BackendParameterCompareEnum.NEQ));

            var officeData = ObjectFabric
                .SearchObjects(typeof(GdsOfficeInfo), searchParams, context, false)
                .OfType<GdsOfficeInfo>()
                .ToList();

            var resultCountriesList = new List<OfficeCountryDto>();

            foreach (var office in officeData)
            {
                // An office with no home city cannot be placed in a country, so it is left out.
                if (office.HomeCityCode.IsEmpty())
                    continue;

                // The 'C' argument is passed together with the home city code to
                // FindOrCreatePlaceByIataCode. A null result or Place.Unknown drops the office.
                var homeCity = Place.FindOrCreatePlaceByIataCode(office.HomeCityCode, 'C', context);

                if (homeCity == null || homeCity == Place.Unknown)
                    continue;

                var country = new OfficeCountryDto()
                {
                    CountryCode = homeCity.CountryCode,
                    CountryName = homeCity.CountryName,
                    AgentIataCode = office.AgentIataCode
                };
                // An empty query keeps every country. Otherwise the query must occur anywhere in
                // the country name, ignoring case, or equal the country code, ignoring case.
                if ((query.IsEmpty() || country.CountryName.IndexOf(query, StringComparison.InvariantCultureIgnoreCase) != -1)
                        || country.CountryCode.EqualsIgnoreCase(query))
                    resultCountriesList.Add(country);
            }

            // Entries are grouped by country code, and each group takes its name from its first
            // entry. For example, offices with codes "111", "222" and "111" in one country give
            // AgentIataCode "111, 222". Aggregate without a seed is safe here because every group
            // has at least one entry.
            var returnListAggregation = resultCountriesList
                .GroupBy(n => n.CountryCode)
                .Select(g => new OfficeCountryDto()
                {
                    CountryCode = g.First().CountryCode,
                    CountryName = g.First().CountryName,
                    AgentIataCode = g.Select(n => n.AgentIataCode).Distinct().Aggregate((i, j) => i + ", " + j)
                })
                .OrderBy(n => n.CountryName)
                .ToArray();            

            return returnListAggregation;
        }

        /// <summary>
        /// Resolves each (GDS, office ID) pair to its home country name. Pairs whose office has no
        /// home city, or whose city has no known country name, are skipped.
        /// </summary>
        public static IList<OfficeCountryItem> GetCountries(IList<(GdsEnum Gds, string OfficeId)> offices, DataContext context)
        {
            var resultCountriesList = new List<OfficeCountryItem>();

            foreach (var office in offices)
            {
                // GetDetails throws when the office does not exist, so one unknown pair aborts the
                // whole call rather than being skipped.
                var officeDetails = GetDetails(office.Gds, office.OfficeId, context);

                if (officeDetails.HomeCityCode.IsEmpty())
                    continue;

                var homeCity = Place.FindOrCreatePlaceByIataCode(officeDetails.HomeCityCode, 'C', context);

                if (homeCity == null || homeCity == Place.Unknown || string.IsNullOrEmpty(homeCity.CountryName))
                    continue;

                var country = new OfficeCountryItem()
                {
                    Gds = office.Gds,
                    OfficeId = office.OfficeId,
                    CountryName = homeCity.CountryName
                };
                resultCountriesList.Add(country);
            }

            return resultCountriesList;
        }

        /// <summary>
        /// Returns one entry per requested country code, in the requested order, taking names and
        /// IATA codes from the unfiltered country list.
        /// </summary>
        public static IList<OfficeCountryDto> GetCountries(IList<string> countryCodeList, DataContext context)
        {
            var offices = GetCountries(string.Empty, context);

            var countries = new List<OfficeCountryDto>();

            foreach (var countryCode in countryCodeList)
            {
                // The match is on exact, case-sensitive country code.
                var countryDto = offices.Where(n => n.CountryCode == countryCode).FirstOrDefault();

                if (countryDto == null)
                    countryDto = new OfficeCountryDto() { CountryCode = countryCode, CountryName = countryCode, AgentIataCode = string.Empty };

                countries.Add(countryDto);
            }

            return countries;
        }

        /// <summary>
        /// Returns the distinct summary group names of offices included in the summary report,
        /// sorted in ascending order. Null and whitespace-only names are dropped.
        /// </summary>
        public static IList<string> GetSummaryGroups(DataContext context)
        {
            var searchParams = new List<BackendParameter>
            {
                new BackendParameter("IncludeInSummaryReport", true),
                new BackendParameter("SummaryGroup", null, BackendParameterCompareEnum.NEQ)
            };

            // The backend filter excludes null groups; the whitespace check also drops empty or
            // blank names, which the NEQ-null filter lets through.
            var rows = ObjectFabric.SearchObjects(typeof(GdsOfficeInfo), searchParams, context, false).OfType<GdsOfficeInfo>()
                .Select(o => o.SummaryGroup).Where(g => !string.IsNullOrWhiteSpace(g)).Distinct().OrderBy(g => g).ToList();

            return rows;
        }

        #endregion

        #region Office Crud


        /// <summary>
        /// Builds an unsaved office. An empty gds string, or "All" in any letter case, leaves
        /// GdsType at the value the constructor sets; otherwise the string is parsed as a GdsEnum
        /// name.
        /// </summary>
        public static GdsOfficeInfo GetNew(string gds)
        {
            GdsOfficeInfo result = new GdsOfficeInfo(false);

            if (gds.IsNotEmpty() && !gds.EqualsIgnoreCase("All"))
                result.GdsType = gds.Parse<GdsEnum>();

            return result;
        }

        public static GdsOfficeInfo GetDetails(string id)
        {
            // The id has the form "officeId@gds"; the part after '@' is the GDS name. Anything
            // other than exactly one '@' throws.
            var parts = id.Split('@');
            if (parts.Length != 2)
                throw new Exception("Incorrect Office ID: {0}.".FormatWith(id));

            return GetDetails(parts[1].Parse<GdsEnum>(), parts[0]);
        }

        /// <summary>
        /// Opens and disposes its own DataContext for the lookup.
        /// </summary>
        public static GdsOfficeInfo GetDetails(GdsEnum gsdEnum, string officeId)
        {
            using (var context = new DataContext())
            {
                return GetDetails(gsdEnum, officeId, context);
            }
        }

        /// <summary>
        /// Throwing lookup; FindDetails below is the same query but returns null when no office
        /// exists.
        /// </summary>
        public static GdsOfficeInfo GetDetails(GdsEnum gsdEnum, string officeId, DataContext context)
        {
            var officeInfo = GdsOfficeInfo.GetOfficeInfo(context, gsdEnum, officeId, false);
            if (officeInfo == null)
                throw new Exception("Error on getting Office for Gds \"{0}\" and Office ID \"{1}\".".FormatWith(gsdEnum, officeId));
            return officeInfo;
        }

        public static GdsOfficeInfo FindDetails(GdsEnum gsdEnum, string officeId, DataContext context)
        {
            var officeInfo = GdsOfficeInfo.GetOfficeInfo(context, gsdEnum, officeId, false);
            return officeInfo;
        }

        /// <summary>
        /// Validates the office, reconciles its agents with the given list, adjusts the calendar
        /// and then saves the office. Any failed save or delete throws.
        /// </summary>
        public static void UpdateOffice(DataContext context, GdsOfficeInfo office, List<OfficeAgent> agents)
        {
            if (office.GdsType == GdsEnum.Unknown)
                throw new ArgumentException("Gds type of office is \"Unknown\".");

            if (office.OfficeId.IsEmpty())
                throw new ArgumentException("Office ID of office is null or empty.");

            if (office.HomeCityCode.IsEmpty())
                throw new ArgumentException("HomeCity code of office is null or empty.");

            // Trims the agent fields in place and rejects empty IDs, bad emails and duplicate IDs
            // before anything is written.
            NormalizeAndValidateOfficeAgents(agents);

            var oldAgents = office.GetAgents(context);

            for (int i = 0; i < oldAgents.Count; i++)
            {
                // Existing agents are matched to incoming ones by AgentId. A match is updated and
                // removed from the caller's list, and an existing agent with no match is deleted.
                // After this loop the list holds only the agents that are new.
                OfficeAgent officeAgent = agents.FirstOrDefault(n => n.AgentId == oldAgents[i].AgentId);
                if (officeAgent != null)
                {
                    UpdateOfficeAgent(oldAgents[i], officeAgent, context);
                    agents.Remove(officeAgent);
                }
                else
                {
                    DeleteOfficeAgent(oldAgents[i].Id, context);
                }
            }

            // The remaining agents had no stored counterpart, so they are created for this office.
            for (int j = 0; j < agents.Count; j++)
                AddOfficeAgent(agents[j], office, context);

            // Must run before office.Save: the calendar step re-reads the stored office to learn
            // its old country, which is only possible while the old home city is still persisted.
            AjustOfficeCalendar(office, context);

            if (!office.Save(context))
                throw new Exception("Saving of Office with Id \"{0}\" is failed.".FormatWith(office.Id));
        }

        /// <summary>
        /// When the office's home country changes, points the office calendar's base calendar at
        /// the new country's calendar. It does nothing if the office has no calendar or the country
        /// is unchanged (compared ignoring case).
        /// </summary>
        private static void AjustOfficeCalendar(GdsOfficeInfo newOffice, DataContext context)
        {
            var calendar = newOffice.GetOfficeCalendar(context, true, false);
            if (calendar == null)
                return;

            // Reads the stored office through the string-id GetDetails, which splits Id on '@' and
            // uses a separate DataContext. The result is the persisted version, not the modified
            // newOffice.
            var oldOffice = GetDetails(newOffice.Id);

            var oldCountryCode = oldOffice.GetCountryCode(context);
            var newCountryCode = newOffice.GetCountryCode(context);
            if (oldCountryCode.EqualsIgnoreCase(newCountryCode))
                return;

            calendar.BaseCalendar = WorkdaysCalendar.Calendar.GetCountryCalendar(context, newCountryCode, false, true);
            
            if (!calendar.Save(context))
                throw new Exception("Unable to change base calendar of \"{0}\" calendar: \"Save\" method returns \"false\".".FormatWith(calendar.Id));
        }

        /// <summary>
        /// Validates and saves a new office, then creates its agents. Agent data is validated
        /// before the office is saved, so bad agent input stops the call before any write.
        /// </summary>
        public static GdsOfficeInfo CreateOffice(GdsOfficeInfo office, List<OfficeAgent> agents, DataContext context)
        {
            if (office.GdsType == GdsEnum.Unknown)
                throw new ArgumentException("Gds type of office is \"Unknown\".");

            if (office.OfficeId.IsEmpty())
                throw new ArgumentException(GdsHelper.OfficeTitle(office.GdsType) + " of office is null or empty.");

            if (office.HomeCityCode.IsEmpty())
                throw new ArgumentException("HomeCity code of office is null or empty.");

            NormalizeAndValidateOfficeAgents(agents);

            // Passing GdsEnum.None makes the lookup ignore the GDS, so an office ID is unique
            // across all GDS types, not just within one.
            if (!CheckOfficeIdUnique(office.OfficeId, context))
                throw new Exception("Unable to create new office: \"" + office.OfficeId + "\" already exists.");

            if (!office.Save(context))
                throw new Exception("Saving of new Office is failed.");

            // Agents are created only after the office save succeeds.
            foreach (var officeAgent in agents)
                AddOfficeAgent(officeAgent, office, context);

            return office;
        }


        /// <summary>
        /// Trims every agent text field in place, mutating the caller's objects. It requires a
        /// non-empty AgentId and a non-empty Email that passes EmailChecker. Indexes in the
        /// messages are zero-based, so the first agent is reported as "0th".
        /// </summary>
        private static void NormalizeAndValidateOfficeAgents(List<OfficeAgent> agents)
        {
            for (var i = 0; i < agents.Count; i++)
            {
                agents[i].AgentId = agents[i].AgentId.SafeTrim();
                if (agents[i].AgentId.IsEmpty())
                    throw new ArgumentException("AgentId of {0}th office agent is empty.".FormatWith(i));

                agents[i].Name = agents[i].Name.SafeTrim();
                agents[i].PhoneNumber = agents[i].PhoneNumber.SafeTrim();
                agents[i].Email = agents[i].Email.SafeTrim();
                if (agents[i].Email.IsEmpty())
                    throw new ArgumentException("Email of {0}th office agent is empty.".FormatWith(i));
                if (!EmailChecker.CheckEmail(agents[i].Email))
                    throw new ArgumentException("\"{0}\" email of {1}th office agent is invalid.".FormatWith(agents[i].Email, i));
                agents[i].Queue = agents[i].Queue.SafeTrim();
                agents[i].Category = agents[i].Category.SafeTrim();
                agents[i].InternalId = agents[i].InternalId.SafeTrim();
            }

            // Duplicate check runs on the trimmed IDs with default ordinal string equality, so
            // "A1" and "a1" count as different agents.
            var ids = agents.Select(n => n.AgentId).ToArray();
            var distinctIds = ids.Distinct().ToArray();
            if (ids.Length != distinctIds.Length)
                throw new Exception("There are not unique agent codes.");
        }

        /// <summary>
        /// Creates one TgAgency row for the agent. The row is linked to the office by the OfficeId
        /// string only, not by GDS or record Id.
        /// </summary>
        private static void AddOfficeAgent(OfficeAgent officeAgent, GdsOfficeInfo office, DataContext context)
        {
            var tgAgency = new TgAgency(true)
            {
                AgentId = officeAgent.AgentId,
                OfficeId = office.OfficeId,
                Name = officeAgent.Name,
                PhoneNumber = officeAgent.PhoneNumber,
                Email = officeAgent.Email,
                Queue = officeAgent.Queue,
                Category = officeAgent.Category,
                InternalId = officeAgent.InternalId
            };

            if (!tgAgency.Save(context))
                throw new Exception("Saving of \"{0}\" TgAgency is failed (Office ID \"{1}\").".FormatWith(tgAgency.Id, office.OfficeId));
        }

        /// <summary>
        /// Copies the incoming agent's fields onto the stored TgAgency and saves it, or returns
        /// without saving when nothing differs.
        /// </summary>
        private static void UpdateOfficeAgent(TgAgency agency, OfficeAgent officeAgent, DataContext context)
        {
            // The comparison ignores case, so an edit that only changes letter case counts as no
            // change and is not saved.
            if (agency.Email.EqualsIgnoreCase(officeAgent.Email)
                && agency.Name.EqualsIgnoreCase(officeAgent.Name)
                && agency.PhoneNumber.EqualsIgnoreCase(officeAgent.PhoneNumber)
                && agency.Queue.EqualsIgnoreCase(officeAgent.Queue)
                && agency.Category.EqualsIgnoreCase(officeAgent.Category)
                && agency.InternalId.EqualsIgnoreCase(officeAgent.InternalId))
                return;

            agency.Email = officeAgent.Email;
            agency.Name = officeAgent.Name;
            agency.PhoneNumber = officeAgent.PhoneNumber;
            agency.Queue = officeAgent.Queue;
            agency.Category = officeAgent.Category;
            agency.InternalId = officeAgent.InternalId;

            if (!agency.Save(context))
                throw new Exception("Saving of \"{0}\" TgAgency is failed (Office ID \"{1}\").".FormatWith(agency.Id, agency.OfficeId));
        }

        /// <summary>
        /// Throws when ObjectFabric reports the delete did not succeed, for example when the id is
        /// not found.
        /// </summary>
        private static void DeleteOfficeAgent(string id, DataContext context)
        {
            if (!ObjectFabric.DeleteObject(typeof(TgAgency), id, context))
                throw new Exception("Unable to delete \"{0}\" office agent.".FormatWith(id));
        }

        /// <summary>
        /// Returns true when no office with this ID exists under any GDS.
        /// </summary>
        public static bool CheckOfficeIdUnique(string officeId, DataContext context)
        {
            var gds = GdsOfficeInfo.GetOfficeInfo(context, GdsEnum.None, officeId, false);
            return gds == null;
        } 

        /// <summary>
        /// Checks that an agent IATA code is not used by offices in a different country. It returns
        /// false if any other office with the same code has a country code different from the given
        /// city's country.
        /// </summary>
        public static bool CheckIATACode(string officeId, string cityIataCode, string agentIataCode, DataContext context)
        {
            var place = Place.FindCity(context, cityIataCode);

            // An unknown city cannot be compared, so the check passes.
            if (place == null) return true;

            var searchParams = new List<BackendParameter>();
            searchParams.Add(new BackendParameter("AgentIataCode", agentIataCode));

            var officeData = ObjectFabric.SearchObjects(typeof(GdsOfficeInfo), searchParams, context, false).OfType<GdsOfficeInfo>().ToList();

            foreach(var office in officeData)
            {
                // The record whose Id equals the passed officeId is skipped, so an office being
                // edited is not compared against itself.
                if (office.Id == officeId) continue;

                var countryCode = office.GetCountryCode(context);
                if (countryCode != place.CountryCode)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes an office by record Id together with every TgAgency that has its office ID. It
        /// throws when the office cannot be loaded, and returns the result of the office delete.
        /// </summary>
        public static bool DeleteOffice(string id, DataContext context)
        {
            var office = ObjectFabric.GetObject<GdsOfficeInfo>(id, context, false, false, false, null);
            if (office == null)
                throw new Exception("Unable to get \"{0}\" office.".FormatWith(id));

            // The agents are removed before the office; TgAgency rows are matched on OfficeId
            // only.
            ObjectFabric.DeleteObjects(typeof(TgAgency),
                new List<BackendParameter>() { new BackendParameter("OfficeId", office.OfficeId) }, context);

            return ObjectFabric.DeleteObject(typeof(GdsOfficeInfo), id, context);
        }

        #endregion

        #region Quick Search Helper Methods

        /// <summary>
        /// Returns IATA suggestions from operational offices that have a non-empty agent IATA code,
        /// optionally only ticketing ones. Each suggestion is grouped by code.
        /// </summary>
        public static IList<IATASuggestion> GetAgentIATACodes(string query, bool ticketableOnly)
        {
            using (DataContext context = new DataContext())
            {
                var searchParams = new List<BackendParameter>();

                searchParams.Add(new BackendParameter("AutoCreated", false));
                searchParams.Add(new BackendParameter("AgentIataCode", null, BackendParameterCompareEnum.NEQ));
                searchParams.Add(new BackendParameter("AgentIataCode", string.Empty, BackendParameterCompareEnum.NEQ));
                if (ticketableOnly)
                    searchParams.Add(new BackendParameter("CanTicketing", true));

                // A numeric query is applied in the backend as a substring match on either
                // AgentIataCode or PCC.
                if (query.IsNumber())
                {
                    var orgroup = new List<BackendParameter>();
                    orgroup.Add(new BackendParameter("AgentIataCode", "%" + query + "%", BackendParameterCompareEnum.Like));
                    orgroup.Add(new BackendParameter("PCC", "%" + query + "%", BackendParameterCompareEnum.Like));
                    searchParams.Add(new BackendParameter(null, orgroup, BackendParameterCompareEnum.CombineOR));
                }

                var list = GetIataSuggestions(searchParams, context);

                // A non-numeric query is applied in memory after grouping. A suggestion is kept if
                // its IATA code or its country name contains the query, or if any of its office
                // IDs does (ignoring case). An empty query string reaching this filter matches
                // everything, since IndexOf returns 0 for it.
                if (!query.IsNumber())
                {
                    list = list
                        .Where(n => !(n.IATACode.IndexOf(query, StringComparison.InvariantCultureIgnoreCase) == -1
                            && n.Country.IndexOf(query, StringComparison.InvariantCultureIgnoreCase) == -1)
                            || n.PCCList.Any(p => p.Item2.IndexOf(query, StringComparison.InvariantCultureIgnoreCase) != -1)).ToList();
                }
                return list;
            }
        }

        /// <summary>
        /// Returns suggestions for all offices with a non-null agent IATA code. There is no
        /// operational or empty-string filter here, so an empty code forms its own group.
        /// </summary>
        public static IList<IATASuggestion> GetAgentIATACodes()
        {
            using (DataContext context = new DataContext())
            {
                var searchParams = new List<BackendParameter>();

                searchParams.Add(new BackendParameter("AgentIataCode", null, BackendParameterCompareEnum.NEQ));

                var list = GetIataSuggestions(searchParams, context);

                return list;
            }
        }

        /// <summary>
        /// Runs the search and groups the offices by agent IATA code. GDS type, home city and
        /// country are taken from the first office of each group.
        /// </summary>
        private static IList<IATASuggestion> GetIataSuggestions(List<BackendParameter> searchParams, DataContext context)
        {
            return ObjectFabric.SearchObjects(typeof(GdsOfficeInfo), searchParams, context, false).OfType<GdsOfficeInfo>()
                .GroupBy(n => n.AgentIataCode)
                .Select(g => {
                    var city = g.First().HomeCity(context);
                    // A missing city or country leaves Country and CurrencyCode as empty strings
                    // rather than null.
                    var country = city?.GetCountry(context);
                    return new IATASuggestion()
                    {
                        GdsType = g.First().GdsType,
                        IATACode = g.Key,
                        Country = country?.Name ?? string.Empty,
                        CurrencyCode = country?.CurrencyCode ?? string.Empty,
                        PCCList = g.Select(n => (n.GdsType, n.OfficeId))
                            .OrderBy(n => n.Item1.ToString())
                            .ThenBy(n => n.Item2)
                            .ToList()
                    };
                })
                .OrderBy(n => n.Country)
                .ToList();
        }

        /// <summary>
        /// Looks up each code in input order; codes with no matching office are dropped rather than
        /// returned as null.
        /// </summary>
        public static IList<IATASuggestion> GetAgentIATACodes(IList<string> iataCodeList, DataContext context)
        {
            return iataCodeList.Select(n => GetAgentIATACode(n, context)).Where(n => n != null).ToList();
        }

        /// <summary>
        /// Builds a single suggestion for an exact IATA code, or returns null when no office uses
        /// it. Country data comes from the first office found, and the office list keeps search
        /// order without the sorting GetIataSuggestions applies.
        /// </summary>
        public static IATASuggestion GetAgentIATACode(string iataCode, DataContext context)
        {
            var searchParams = new List<BackendParameter>();

            searchParams.Add(new BackendParameter("AgentIataCode", iataCode));

            var officeData = ObjectFabric.SearchObjects(typeof(GdsOfficeInfo), searchParams, context, false).OfType<GdsOfficeInfo>().ToList();

            if (!officeData.Any()) return null;

            var office = officeData.First();

            var city = office.HomeCity(context);
            var country = city?.GetCountry(context);

            var result = new IATASuggestion()
            {
                GdsType = office.GdsType,
                IATACode = office.AgentIataCode,
                Country = country?.Name ?? string.Empty,
                CurrencyCode = country?.CurrencyCode ?? string.Empty,
                PCCList = officeData.Select(n => (n.GdsType, n.OfficeId)).ToList()
            };

            return result;
        }

        #endregion

        #region Excel Export/Import

        /// <summary>
        /// Splits "officeId@gds" into the office ID (returned) and the parsed GDS (out). It throws
        /// on an empty id or when there is not exactly one '@'.
        /// </summary>
        public static string ParceOfficeId(string id, out GdsEnum gdsType)
        {
            if (id.IsEmpty())
                throw new ArgumentNullException("id");

            var strs = id.Split('@');
            if (strs.Length != 2)
                throw new Exception("Incorrect office Id format: \"{0}\".".FormatWith(id));

            gdsType = strs[1].Parse<GdsEnum>();
            return strs[0];
        }

        /// <summary>
        /// Reads agents from the first worksheet of an Excel stream, producing one OfficeAgent per
        /// row of the used range. No validation happens here; callers pass the result through
        /// create or update, which normalize and validate it.
        /// </summary>
        public static IList<OfficeAgent> GetAgentsFromExcel(Stream excelFileStream)
        {
            var resultAgents = new List<OfficeAgent>();

            using (ExcelPackage excelPackage = new ExcelPackage(excelFileStream))
            {
                var worksheet = excelPackage.Workbook.Worksheets.FirstOrDefault();
                if (worksheet == null)
                    throw new Exception("Unable to find any worksheet in the received Excel file.");

                // A worksheet with no used cells has no Dimension; this returns an empty list
                // instead of failing.
                if (worksheet.Dimension == null)
                    return resultAgents;

                var start = worksheet.Dimension.Start;
                var end = worksheet.Dimension.End;

                // Every row of the used range becomes an agent, including its first row, so a
                // header row would be read as data.
                for (int row = start.Row; row <= end.Row; row++)
                {
                    // column counts from the first used column, not from column A. If the used
                    // range starts at column C, then C maps to AgentId, D to Name and so on.
                    // Columns beyond the seventh are ignored.
                    int column = 0;
                    OfficeAgent officeAgent = new OfficeAgent();

                    for (int col = start.Column; col <= end.Column; col++)
                    {
                        // Text is the cell's displayed text, so numbers and dates arrive as
                        // formatted strings.
                        string val = worksheet.Cells[row, col].Text;

                        switch (column)
                        {
                            case 0:
                                officeAgent.AgentId = val;
                                break;
                            case 1:
                                officeAgent.Name = val;
                                break;
                            case 2:
                                officeAgent.PhoneNumber = val;
                                break;
                            case 3:
                                officeAgent.Email = val;
                                break;
                            case 4:
                                officeAgent.Queue = val;
                                break;
                            case 5:
                                officeAgent.Category = val;
                                break;
                            case 6:
                                officeAgent.InternalId = val;
                                break;
                        }

                        column++;
                    }

                    resultAgents.Add(officeAgent);
                }

                return resultAgents;
            }
        }

        #endregion
    }
}
