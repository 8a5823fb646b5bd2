namespace EVDEFEN.Web.Services.Calendar.Data
{
    /// <summary>
    /// Represents <see cref="Calendar"/> item from "Business calendar" list.
    /// </summary>
    public class CalendarListItem
    {
        /// <summary>
        /// Gets or sets id of calendar.
        /// </summary>
        public string CalendarId { get; set; }
        
        /// <summary>
        /// Gets or sets name of calendar.
        /// </summary>
        public string CalendarName { get; set; }

        /// <summary>
        /// Gets or sets type of calendar.
        /// </summary>
        public CalendarType CalendarType { get; set; }
    }
}
