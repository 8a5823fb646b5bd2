/*
 * Records where a history event was located, with Target giving the outcome and the other
 * properties naming the session, scheme, instance and item.
 */
using BrivoLio.History;

namespace EVDEFEN.Web.Services.SchemeInstanceHistory.Data
{
    public class HistoryEventLocation
    {
        public HistoryEventTargetEnum Target { get; set; }
        public long SessionId { get; set; }
        public string SchemeId { get; set; }
        public string SchemeInstanceId { get; set; }
        public string ItemCode { get; set; }
        public WorkHistoryItemClassEnum ItemClass { get; set; }

        /// <summary>
        /// Both factories set only Target, so SessionId stays zero and the string properties stay
        /// null; check Target before reading them.
        /// </summary>
        public static HistoryEventLocation NotFound()
        {
            return new HistoryEventLocation
            {
                Target = HistoryEventTargetEnum.NotFound
            };
        }

        public static HistoryEventLocation NotSchemeProcessing()
        {
            return new HistoryEventLocation
            {
                Target = HistoryEventTargetEnum.NotSchemeProcessing
            };
        }
    }
}
