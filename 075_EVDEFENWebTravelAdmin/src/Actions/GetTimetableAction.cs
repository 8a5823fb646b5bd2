/*
 * Request body for GdsApiController.Timetable: the raw content plus an optional culture code.
 */
using BelbeRix;

namespace EVDEFEN.Web.TravelAdmin.Actions
{
    public class GetTimetableAction
    {
        public string CultureCode { get; set; }
        public string Content { get; set; }
    }
}
