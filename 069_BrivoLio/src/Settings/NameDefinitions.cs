/*
 * Supplies fixed name strings for the email-ready, work item and cache-removal commands.
 */
#nullable enable
namespace BrivoLio.Settings
{
    public static class NameDefinitions
    {
        public static string EmailReadyToSend => "EmailReadyToSend";

        public static string WorkItemCommand => "WorkItemCommand";

        public static string CacheRemoveCommand => "CacheRemove";
    }
}
