using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;

namespace EVDEFEN.Travel.Services.Data {
    /// <summary>
    /// Filters for Price Optimizer Monitors view
    /// </summary>
    public class PriceOptimizerMonitorFilters {

        /// <summary>
        /// Constructor, makes сlean filters
        /// </summary>
        public PriceOptimizerMonitorFilters() {
            // Gives clean defaults: no custom identity, no narrowing states and empty lists.
            // GDSTypes and SchemeTypes start empty here; GetEmpty fills them, which Empty expects.
            CustomId = string.Empty;
            CustomName = string.Empty;
            Global = false;
            Improved = Logical3State.NoMatter;
            Ticketed = FilterTicketedState.NoMatter;
            Active = FilterActiveState.NoMatter;
            PeriodType = FilterPeriodType.None;
            PeriodTimeLimit = new DateRange(DateRangeType.All);
            GDSTypes = new List<GdsEnum>();
            SchemeTypes = new List<string>();
            SelectedSchemes = new List<string>();
            HistoryLevel = WorkHistoryItemClassEnum.Info;
            HistoryDateRange = DateRangeType.All;
            MessageSource = FilterMessageSource.Remarks;
            MessageOperator = LogicOperationEnum.And;
            Messages = string.Empty;
            TagIdList = new List<int>();
            NotTagIdList = new List<int>();
            TagOperator = LogicOperationEnum.And;
            BookingTagIdList = new List<int>();
            NotBookingTagIdList = new List<int>();
            BookingTagOperator = LogicOperationEnum.And;
            // New filters sort by creation, newest first.
            SortField = "created";
            SortDesc = true;
        }

        /// <summary>
        /// Indicates that filters are empty
        /// </summary>
        public bool Empty => 
                Improved == Logical3State.NoMatter &&
                Ticketed == FilterTicketedState.NoMatter &&
                Active == FilterActiveState.NoMatter &&
                PeriodType == FilterPeriodType.None &&
                GDSTypes.Count == GdsBackendBase.PossibleGdsTypes.Length &&
                SchemeTypes.Count == SchemeHelper.GetDashboardSchemeTypes().Count &&
                SelectedSchemes.Count() == 0 &&
                ErrorType == WorkHistoryItemClassEnum.Unclassified &&
                TagIdList.Count() == 0 &&
                NotTagIdList.Count() == 0 &&
                BookingTagIdList.Count() == 0 &&
                NotBookingTagIdList.Count() == 0 &&
                Messages.IsNullOrWhiteSpace();

        /// <summary>
        /// Id for custom filter
        /// </summary>
        [JsonProperty("customId")]
        public string CustomId { get; set; }

        /// <summary>
        /// Name for custom filter
        /// </summary>
        [JsonProperty("customName")]
        public string CustomName { get; set; }

        /// <summary>
        /// True if custom filter is global
        /// </summary>
        [JsonProperty("global")]
        public bool Global { get; set; }

        /// <summary>
        /// Creator of custom filter
        /// </summary>
        [JsonProperty("creator")]
        public string Creator { get; set; }

        /// <summary>
        /// Full name of filter's creator
        /// </summary>
        [JsonProperty("creatorFullName")]
        public string CreatorFullName { get; set; }

        /// <summary>
        /// True if logged user can make modifications in this filter
        /// </summary>
        [JsonProperty("editable")]
        public bool Editable {get; set;}

        /// <summary>
        /// Monitor Results filter Improved
        /// </summary>
        [JsonProperty("improved")]
        public Logical3State Improved { get; set; }

        /// <summary>
        /// Monitor Results filter Ticketed
        /// </summary>
        [JsonProperty("ticketed")]
        public FilterTicketedState Ticketed { get; set; }

        /// <summary>
        /// Monitor Results filter  State
        /// </summary>
        [JsonProperty("active")]
        public FilterActiveState Active { get; set; }
        
        /// <summary>
        /// Monitor Results filter  PeriodType
        /// </summary>
        [JsonProperty("periodType")]
        public FilterPeriodType PeriodType { get; set; }

        /// <summary>
        /// Monitor Results filter PeriodTimeLimit
        /// </summary>
        [JsonProperty("periodTimeLimit")]
        public DateRange PeriodTimeLimit { get; set; }

        /// <summary>
        /// Monitor Results filter GDSTypes
        /// </summary>
        [JsonProperty("gdsTypes")]
        public IList<GdsEnum> GDSTypes { get; set; }

        /// <summary>
        /// Monitor Results filter SchemeTypes
        /// </summary>
        [JsonProperty("schemeTypes")]
        public IList<string> SchemeTypes { get; set; }

         /// <summary>
        /// Monitor Results filter SelectedSchemes
        /// </summary>
        [JsonProperty("selectedSchemes")]
        public IList<string> SelectedSchemes { get; set; }

        /// <summary>
        /// Monitor Results filter Tags
        /// </summary>
        [JsonProperty("tagIdList")]
        public IList<int> TagIdList { get; set; }

        /// <summary>
        /// Monitor Results filter notTags
        /// </summary>
        [JsonProperty("notTagIdList")]
        public IList<int> NotTagIdList { get; set; }

        /// <summary>
        /// How to combine Tags filter with notTags filter
        /// </summary>
        [JsonProperty("tagOperator")]
        public LogicOperationEnum TagOperator { get; set; }

        /// <summary>
        /// Monitor Results filter Booking Tags
        /// </summary>
        [JsonProperty("bookingTagIdList")]
        public IList<int> BookingTagIdList { get; set; }

        /// <summary>
        /// Monitor Results filter notBookingTags
        /// </summary>
        [JsonProperty("notBookingTagIdList")]
        public IList<int> NotBookingTagIdList { get; set; }

        /// <summary>
        /// How to combine Booking Tags filter with notBookingTags filter
        /// </summary>
        [JsonProperty("bookingTagOperator")]
        public LogicOperationEnum BookingTagOperator { get; set; }

        /// <summary>
        /// Monitor Results filter nonTagged
        /// </summary>
        [JsonProperty ("nonTagged")]
        [Obsolete]
        public bool NonTagged {get; set;}

        /// <summary>
        /// Monitor Results filter HistorySearch
        /// </summary>
        [JsonProperty("historySearch")]
        public string HistorySearch { get; set; }

        /// <summary>
        /// Monitor Results filter HistoryLevel
        /// </summary>
        [JsonProperty("historyLevel")]
        public WorkHistoryItemClassEnum HistoryLevel { get; set; }

        /// <summary>
        /// Monitor Results filter HistoryDateRange
        /// </summary>
        [JsonProperty("historyDateRange")]
        public DateRangeType HistoryDateRange { get; set; }

        /// <summary>
        /// Monitor Results filter MessageSourse
        /// </summary>
        [JsonProperty("messageSource")]
        public FilterMessageSource MessageSource { get; set; }

        /// <summary>
        /// Monitor Results filter MessageOperator
        /// </summary>
        [JsonProperty("messageOperator")]
        public LogicOperationEnum MessageOperator { get; set; }

        /// <summary>
        /// Monitor Results filter Messages
        /// </summary>
        [JsonProperty("messages")]
        public string Messages { get; set; }

        /// <summary>
        /// Monitor Results filter ErrorType
        /// </summary>
        [JsonProperty("errorType")]
        public WorkHistoryItemClassEnum ErrorType { get; set; }

        /// <summary>
        /// Monitor Results filter ErrorSearch
        /// </summary>
        [JsonProperty("errorSearch")]
        public string ErrorSearch { get; set; }

        /// <summary>
        /// Sort field for records
        /// </summary>
        [JsonProperty("sortField")]
        public string SortField { get; set; }

        /// <summary>
        /// Sort direction for records
        /// </summary>
        [JsonProperty("sortDesc")]
        public bool SortDesc { get; set; }

        /// <summary>
        /// Drops selected schemes, GDS types and scheme types that are no longer available.
        /// If no selected GDS type or scheme type remains, all available ones are selected.
        /// </summary>
        /// <param name="availableSchemeIds">Scheme ids currently available.</param>
        /// <param name="availableGdsTypes">GDS engines currently available.</param>
        /// <param name="availableSchemeTypes">Scheme type names currently available.</param>
        /// <returns>True when at least one filter was changed.</returns>
        public bool NormalizeAvailableOptions(IEnumerable<string> availableSchemeIds, IEnumerable<GdsEnum> availableGdsTypes, IEnumerable<string> availableSchemeTypes) {
            // Builds a case-insensitive lookup whose values are the available spellings, so kept
            // ids take the current casing. Duplicate ids that differ only in case make
            // ToDictionary throw.
            var availableSchemeIdMap = availableSchemeIds.ToDictionary(n => n, n => n, StringComparer.OrdinalIgnoreCase);
            var normalizedSelectedSchemes = new List<string>();

            // A null entry in SelectedSchemes makes TryGetValue throw. Unavailable ids are
            // dropped. Unlike GDS and scheme types, this list may end up empty, with no fallback.
            foreach (var schemeId in SelectedSchemes) {
                if (availableSchemeIdMap.TryGetValue(schemeId, out var availableSchemeId)) {
                    normalizedSelectedSchemes.Add(availableSchemeId);
                }
            }

            var currentGdsTypes = availableGdsTypes.ToList();
            var availableGdsTypeSet = new HashSet<GdsEnum>(currentGdsTypes);
            // Keeps the saved order of the remaining selected GDS types.
            var normalizedGdsTypes = GDSTypes.Where(availableGdsTypeSet.Contains).ToList();
            // With no selected GDS type left, every available one is selected, in the order given.
            // If none is available, the list stays empty.
            if (!normalizedGdsTypes.Any()) {
                normalizedGdsTypes = currentGdsTypes;
            }

            var availableSchemeTypesList = availableSchemeTypes.ToList();
            // Same case-insensitive mapping as for scheme ids. For example, saved ["standard"]
            // with available ["Standard"] becomes ["Standard"].
            var availableSchemeTypeMap = availableSchemeTypesList.ToDictionary(n => n, n => n, StringComparer.OrdinalIgnoreCase);
            var normalizedSchemeTypes = new List<string>();

            foreach (var schemeType in SchemeTypes) {
                if (availableSchemeTypeMap.TryGetValue(schemeType, out var availableSchemeType)) {
                    normalizedSchemeTypes.Add(availableSchemeType);
                }
            }

            // With no selected scheme type left, all available ones are selected.
            if (!normalizedSchemeTypes.Any()) {
                normalizedSchemeTypes = availableSchemeTypesList;
            }

            // SequenceEqual is order- and case-sensitive, so a reorder or a casing change counts
            // as a change. For example, SelectedSchemes ["abc", "old"] with available ["ABC"]
            // gives ["ABC"] and returns true.
            var changed = !SelectedSchemes.SequenceEqual(normalizedSelectedSchemes) ||
                !GDSTypes.SequenceEqual(normalizedGdsTypes) ||
                !SchemeTypes.SequenceEqual(normalizedSchemeTypes);

            // Return false if options are normalised
            if (!changed) return false;

            // Properties are replaced only when something changed, so an unchanged filter keeps
            // its original list instances.
            SelectedSchemes = normalizedSelectedSchemes;
            GDSTypes = normalizedGdsTypes;
            SchemeTypes = normalizedSchemeTypes;
            return true;
        }

        /// <summary>
        /// Get empty filters
        /// </summary>
        public static PriceOptimizerMonitorFilters GetEmpty() {
            var filters = new PriceOptimizerMonitorFilters();
            // Selects every possible GDS type, sorted by name, so Empty's count check holds.
            filters.GDSTypes = GdsBackendBase.PossibleGdsTypes.OrderBy(n => n.ToString()).ToList();
            // Selects every dashboard scheme type by name, matching the count Empty compares
            // against.
            filters.SchemeTypes = SchemeHelper.GetDashboardSchemeTypes().Select(n => n.Name).ToList();
            return filters;
        }
    }
}
