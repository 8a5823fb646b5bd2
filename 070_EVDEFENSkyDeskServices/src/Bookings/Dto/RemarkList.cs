/*
 * Groups remark DTOs into remarks, SSRs and OSIs; each list starts empty, so a group that is never
 * set reads as an empty list rather than null.
 */
using System.Collections.Generic;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto
{
    public sealed class RemarkList
    {
        /// <summary>
        /// Remarks collection.
        /// </summary>
        public IReadOnlyList<RemarkDto> Remarks { get; set; } = [];

        /// <summary>
        /// SSRS collection.
        /// </summary>
        public IReadOnlyList<RemarkDto> Ssrs { get; set; } = [];

        /// <summary>
        /// OSIS collection.
        /// </summary>
        public IReadOnlyList<RemarkDto> Osis { get; set; } = [];
    }
}
