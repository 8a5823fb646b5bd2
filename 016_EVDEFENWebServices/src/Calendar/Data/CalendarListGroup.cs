/*
 * Named bucket of CalendarListItem entries; the name is fixed at construction, and Items starts
 * empty for callers to fill.
 */
using System.Collections.Generic;

namespace EVDEFEN.Web.Services.Calendar.Data
{
    /// <summary>
    /// Represents groupped presentation of <see cref="CalendarListItem"/>.
    /// </summary>
    public class CalendarListGroup
    {
        public CalendarListGroup(string name)
        {
            Name = name;
            Items = new List<CalendarListItem>();
        }

        public string Name { get; private set; }
        
        public IList<CalendarListItem> Items { get; private set; }
    }
}
