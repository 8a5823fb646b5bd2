/*
 * Serializable calendar shape whose JSON names are camel case through JsonProperty. WeekTemplate
 * is an array of day-interval lists, and Entity is untyped.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.WorkdaysCalendar;
using EVDEFEN.Web.Services.Calendar.Data;

namespace EVDEFEN.Web.Admin.Models.Calendar
{
    public class CalendarDto
    {
        [JsonProperty("calendarType")]
        public CalendarType CalendarType { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("weekTemplate")]
        public IList<DayInterval>[] WeekTemplate { get; set; }

        [JsonProperty("allowDelete")]
        public bool AllowDelete { get; set; }

        [JsonProperty("entity")]
        public object Entity { get; set; }
    }
}
