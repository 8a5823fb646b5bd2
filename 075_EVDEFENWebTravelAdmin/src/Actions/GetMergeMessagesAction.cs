/*
 * Request body pairing one issue id with a list of other issue ids.
 */
namespace EVDEFEN.Web.TravelAdmin.Actions
{
    public class GetMergeMessagesAction
    {
        public long IssueId { get; set; }
        public long[] IssueIdList { get; set; }
    }
}
