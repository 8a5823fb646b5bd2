using BrivoLio;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds
{
    /// <summary>
    /// Provides a service for processing GDS data.
    /// </summary>
    public interface IGdsService
    {
        /// <summary>
        /// Renders reservation-system content as an HTML timetable in the given culture.
        /// </summary>
        string GetTimetableAsHtml(string content, string cultureCode, DataContext context);
    }
}
