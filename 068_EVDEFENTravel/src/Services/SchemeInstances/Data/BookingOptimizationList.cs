using System.Collections.Generic;
using BrivoLio.Metadata;
using BrivoLio.Metadata.Attributes;
using DisplayAttribute = BrivoLio.Metadata.Attributes.DisplayAttribute;

namespace EVDEFEN.Travel.Services.SchemeInstances.Data
{
    /// <summary>
    /// Represents list of brief booking optimization info
    /// </summary>
    [QueryObject]
    public class BookingOptimizationList
    {
        /// <summary>
        /// Initializes a new instance of BookingOptimizationList
        /// </summary>
        public BookingOptimizationList()
        {
            // The list starts empty, so callers can add items without checking for null.
            Bookings = new List<BookingOptimizationBriefDto>();
            TotalItems = 0;
        }

        /// <summary>
        /// Gets or sets list of brief booking optimization info
        /// </summary>
        [Selectable]
        [Display("Записи")]
        [Required, Searchable(false)]
        public IList<BookingOptimizationBriefDto> Bookings { get; set; }

        /// <summary>
        /// Gets or sets total items count
        /// </summary>
        [Display("Всего записей")]
        [Required, Searchable(false)]
        public int TotalItems { get; set; }
    }
}
