/*
 * Holds incident filter field names as string constants, each matching its constant's own name.
 */
namespace EVDEFEN.Processor.Notifications.Filter
{
    public static class IncidentPredefinedFields
    {
        public const string SchemeId = "SchemeId";
        public const string IncidentType = "IncidentType";
        public const string SchemeInstanceId = "SchemeInstanceId";
    }
}
