/*
 * Holds the filters for a statistics view (a date period, GDS types, scheme types, chosen schemes,
 * and three groups of tag filters) and turns them into readable text. Newtonsoft.Json reads and
 * writes it through camel-case property names. GetEmpty builds the filter that the Empty check
 * treats as unfiltered. GetDescription builds the period text, then either a schemes line or GDS
 * and scheme-type lines, then one line per tag group, using AddTagDescription and the name lookups
 * below.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BelbeRix;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Data;
using EVDEFEN.Travel.Services.Schemes;

namespace EVDEFEN.Travel.Services.Statistics.Data
{
    public class StatisticsFilter
    {
        /// <summary>
        /// Starts with a last-7-days period, empty lists and Or operators. The GDS and scheme-type
        /// lists are left empty, so Empty is false here unless the full sets are empty too;
        /// GetEmpty fills them.
        /// </summary>
        public StatisticsFilter()
        {
            PeriodTimeLimit = new DateRange(DateRangeType.Last7DaysWithToday);
            GDSTypes = new List<GdsEnum>();
            SchemeTypes = new List<string>();
            SelectedSchemes = new List<string>();
            InstanceTagIdList = new List<int>();
            NotInstanceTagIdList = new List<int>();
            InstanceTagOperator = LogicOperationEnum.Or;
            BookingTagIdList = new List<int>();
            NotBookingTagIdList = new List<int>();
            BookingTagOperator = LogicOperationEnum.Or;
            TicketTagIdList = new List<int>();
            NotTicketTagIdList = new List<int>();
            TicketTagOperator = LogicOperationEnum.Or;
        }

        /// <summary>
        /// Null arrays become empty ones, so later Any() and Count calls need no null checks. The
        /// tag and scheme lists keep the passed arrays, which are fixed-size, so adding to them
        /// later throws NotSupportedException.
        /// </summary>
        public StatisticsFilter(DateTime startDate, DateTime endDate, string[] gdsTypes, string[] schemeTypes, string[] selectedSchemes,
            int[] instanceTagIdList, int[] notInstanceTagIdList, LogicOperationEnum instanceTagOperator,
            int[] bookingTagIdList, int[] notBookingTagIdList, LogicOperationEnum bookingTagOperator,
            int[] ticketTagIdList, int[] notTicketTagIdList, LogicOperationEnum ticketTagOperator)
        {
            // A Custom period is used so GetDescription prints the two dates rather than a named
            // range.
            var period = new DateRange(DateRangeType.Custom) { StartDate = startDate, EndDate = endDate };
            var gdsList = (gdsTypes ?? Array.Empty<string>()).Select(n => StringExtender.Parse<GdsEnum>(n)).ToList();

            PeriodTimeLimit = period;
            GDSTypes = gdsList;
            SchemeTypes = schemeTypes ?? Array.Empty<string>();
            SelectedSchemes = selectedSchemes ?? Array.Empty<string>();
            InstanceTagIdList = instanceTagIdList ?? Array.Empty<int>();
            NotInstanceTagIdList = notInstanceTagIdList ?? Array.Empty<int>();
            InstanceTagOperator = instanceTagOperator;
            BookingTagIdList = bookingTagIdList ?? Array.Empty<int>();
            NotBookingTagIdList = notBookingTagIdList ?? Array.Empty<int>();
            BookingTagOperator = bookingTagOperator;
            TicketTagIdList = ticketTagIdList ?? Array.Empty<int>();
            NotTicketTagIdList = notTicketTagIdList ?? Array.Empty<int>();
            TicketTagOperator = ticketTagOperator;
        }

        /// <summary>
        /// Treats full GDS and scheme-type lists as no filter. Only their counts are compared, so
        /// any list with the full count passes, whatever it holds.
        /// </summary>
        public bool Empty =>
            PeriodTimeLimit.Type == DateRangeType.Last7DaysWithToday
            && GDSTypes.Count == GdsBackendBase.PossibleGdsTypes.Length
            && SchemeTypes.Count == SchemeHelper.GetStatisticsSchemeTypes().Count
            && !SelectedSchemes.Any()
            && !InstanceTagIdList.Any()
            && !NotInstanceTagIdList.Any()
            && !BookingTagIdList.Any()
            && !NotBookingTagIdList.Any()
            && !TicketTagIdList.Any()
            && !NotTicketTagIdList.Any();

        [JsonProperty(PropertyName = "periodTimeLimit")]
        public DateRange PeriodTimeLimit { get; set; }

        [JsonProperty(PropertyName = "gdsTypes")]
        public IList<GdsEnum> GDSTypes { get; set; }

        [JsonProperty(PropertyName = "schemeTypes")]
        public IList<string> SchemeTypes { get; set; }

        [JsonProperty(PropertyName = "selectedSchemes")]
        public IList<string> SelectedSchemes { get; set; }

        [JsonProperty(PropertyName = "instanceTagIdList")]
        public IList<int> InstanceTagIdList { get; set; }

        [JsonProperty(PropertyName = "notInstanceTagIdList")]
        public IList<int> NotInstanceTagIdList { get; set; }

        [JsonProperty(PropertyName = "instanceTagOperator")]
        public LogicOperationEnum InstanceTagOperator { get; set; }

        [JsonProperty(PropertyName = "bookingTagIdList")]
        public IList<int> BookingTagIdList { get; set; }

        [JsonProperty(PropertyName = "notBookingTagIdList")]
        public IList<int> NotBookingTagIdList { get; set; }

        [JsonProperty(PropertyName = "bookingTagOperator")]
        public LogicOperationEnum BookingTagOperator { get; set; }

        [JsonProperty(PropertyName = "ticketTagIdList")]
        public IList<int> TicketTagIdList { get; set; }

        [JsonProperty(PropertyName = "notTicketTagIdList")]
        public IList<int> NotTicketTagIdList { get; set; }

        [JsonProperty(PropertyName = "ticketTagOperator")]
        public LogicOperationEnum TicketTagOperator { get; set; }

        /// <summary>
        /// Fills GDS and scheme types with every possible value, sorted by name. This makes Empty
        /// true and makes GetDescription leave out their lines.
        /// </summary>
        public static StatisticsFilter GetEmpty()
        {
            var filter = new StatisticsFilter();
            filter.GDSTypes = GdsBackendBase.PossibleGdsTypes.OrderBy(n => n.ToString()).ToList();
            filter.SchemeTypes = SchemeHelper.GetStatisticsSchemeTypes().Select((SchemeType n) => n.Name).OrderBy(n => n).ToList();
            return filter;
        }

        /// <summary>
        /// Pieces are joined with ", " on a single line or with newlines otherwise, and each part
        /// is added only when it narrows the data.
        /// </summary>
        public string GetDescription(DataContext context, bool singleLine, string periodDisplayName)
        {
            string groupDivider = singleLine ? ", " : "\n";

            string period;
            // A given display name takes priority. Otherwise a named range uses its human-readable
            // text, and a Custom range shows "start - end" in short culture date format.
            if (!StringExtender.IsEmpty(periodDisplayName))
                period = StringExtender.ToLoweralize(periodDisplayName);
            else if (PeriodTimeLimit.Type != DateRangeType.Custom)
                period = StringExtender.ToLoweralize(DateRangeTypeHelper.ToHumanString(PeriodTimeLimit.Type)) ?? "";
            else
                period = DateTimeHelper.ToCultureShortDateString(PeriodTimeLimit.StartDate) + " - " + DateTimeHelper.ToCultureShortDateString(PeriodTimeLimit.EndDate);

            string description = "Period: " + period;

            // Chosen schemes replace the GDS and scheme-type parts, because the other branch is
            // skipped.
            if (SelectedSchemes.Any())
            {
                IDictionary<string, string> schemeNames = SchemeService.GetSchemeNames(SelectedSchemes, context);
                // Every name gets a leading divider, and Substring then strips the first one. For
                // example, with ", " and schemes A and B, ", 'A', 'B'" becomes "'A', 'B'".
                string schemes = SelectedSchemes.Aggregate(string.Empty,
                    (current, schemeGuid) => current + groupDivider + "'" + GetSchemeName(schemeGuid, schemeNames) + "'");
                description = description + groupDivider + "Schemes: " + schemes.Substring(groupDivider.Length);
            }
            else
            {
                // GDS is listed only when some but not all types are chosen by count. It is always
                // joined with ", ", even in multi-line mode.
                if (GDSTypes.Any() && GDSTypes.Count != GdsBackendBase.PossibleGdsTypes.Length)
                    description = description + groupDivider + "GDS: " + string.Join(", ", GDSTypes);

                if (SchemeTypes.Any() && SchemeTypes.Count != SchemeHelper.GetStatisticsSchemeTypes().Count)
                {
                    IDictionary<string, string> schemeTypeNames = SchemeService.GetSchemeTypeNames();
                    string types = SchemeTypes.Aggregate(string.Empty,
                        (current, schemeType) => current + groupDivider + GetSchemeTypeName(schemeType, schemeTypeNames));
                    description = description + groupDivider + "Scheme types: " + types.Substring(groupDivider.Length);
                }
            }

            // A tag group is written only if at least one of its ids resolves to a tag; otherwise
            // AddTagDescription returns empty and the group is skipped.
            if (InstanceTagIdList.Any() || NotInstanceTagIdList.Any())
            {
                string tags = AddTagDescription(InstanceTagIdList, NotInstanceTagIdList, InstanceTagOperator, DashboardSettings.Tags);
                if (StringExtender.IsNotEmpty(tags))
                    description = description + groupDivider + "Instance tags: " + StringExtender.ToLoweralize(tags);
            }

            if (BookingTagIdList.Any() || NotBookingTagIdList.Any())
            {
                string tags = AddTagDescription(BookingTagIdList, NotBookingTagIdList, BookingTagOperator, DashboardSettings.BookingTags);
                if (StringExtender.IsNotEmpty(tags))
                    description = description + groupDivider + "Reservation tags: " + StringExtender.ToLoweralize(tags);
            }

            if (TicketTagIdList.Any() || NotTicketTagIdList.Any())
            {
                string tags = AddTagDescription(TicketTagIdList, NotTicketTagIdList, TicketTagOperator, DashboardSettings.TicketTags);
                if (StringExtender.IsNotEmpty(tags))
                    description = description + groupDivider + "Ticket tags: " + StringExtender.ToLoweralize(tags);
            }

            return description;
        }

        /// <summary>
        /// Falls back to the id itself when no name was found, so an unknown scheme still appears.
        /// </summary>
        private static string GetSchemeName(string schemeGuid, IDictionary<string, string> schemeNames)
        {
            return schemeNames.TryGetValue(schemeGuid, out string name) ? name : schemeGuid;
        }

        /// <summary>
        /// Falls back to the raw type key when no display name exists.
        /// </summary>
        private static string GetSchemeTypeName(string schemeType, IDictionary<string, string> schemeTypeNames)
        {
            return schemeTypeNames.TryGetValue(schemeType, out string name) ? name : schemeType;
        }

        /// <summary>
        /// Ids that FindTag cannot resolve are dropped silently. Included tags are joined by the
        /// lower-cased operator, and excluded tags are always joined by "and". For example, A and B
        /// with Or plus excluded C give "Tagged with 'A' or 'B' and not tagged with 'C'".
        /// </summary>
        private static string AddTagDescription(IEnumerable<int> tagIdList, IEnumerable<int> notTagIdList, LogicOperationEnum tagOperator, TagCollection allTags)
        {
            List<string> tagNames = tagIdList.Select(n => allTags.FindTag(n)?.Name).Where(n => n != null).ToList();
            List<string> notTagNames = notTagIdList.Select(n => allTags.FindTag(n)?.Name).Where(n => n != null).ToList();

            string result = string.Empty;
            if (tagNames.Any())
                result = "Tagged with '" + string.Join("' " + tagOperator.ToString().ToLower() + " '", tagNames) + "'";

            if (notTagNames.Any())
            {
                // Uses a capitalised opening only when no included-tag text comes before it.
                result += StringExtender.IsNotEmpty(result) ? " and not tagged with '" : "Not tagged with '";
                result = result + string.Join("' and '", notTagNames) + "'";
            }

            return result;
        }
    }
}
