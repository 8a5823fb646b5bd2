using System.Collections.Generic;
using Newtonsoft.Json;
using BrivoLio.WorkdaysCalendar;

namespace EVDEFEN.Web.Services.Calendar.Data
{
    /// <summary>
    /// Calendar details sent as JSON with camel-case names set by the attributes.
    /// </summary>
    public class CalendarDto
    {
        /// <summary>
        /// Gets or sets type of calendar.
        /// </summary>
        [JsonProperty("calendarType")]
        public CalendarType CalendarType { get; set; }

        /// <summary>
        /// Gets or sets identifier of <see cref="Calendar"/>.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets name of calendar.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets week template.
        /// </summary>
        [JsonProperty("weekTemplate")]
        public IList<DayInterval>[] WeekTemplate { get; set; }

        /// <summary>
        /// False for the main calendar, and for a country calendar that still has child calendars.
        /// </summary>
        [JsonProperty("allowDelete")]
        public bool AllowDelete { get; set; }
        
        /// <summary>
        /// Gets or sets related entity.
        /// </summary>
        [JsonProperty("entity")]
        public object Entity { get; set; }
    }
}
