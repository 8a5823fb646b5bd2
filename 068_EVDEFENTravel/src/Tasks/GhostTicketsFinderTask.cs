/*
 * Task bound to GhostTicketsFinderAction, carrying a ticket string array and an office id, both
 * marked for task-action mapping.
 */
using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Tasks
{
    public class GhostTicketsFinderTask : TaskBase
    {
        public GhostTicketsFinderTask() : base(typeof(GhostTicketsFinderAction)) { }

        [TaskActionMapping]
        public string[] Tickets { get; set; }

        [TaskActionMapping]
        public string OfficeId { get; set; }

        public override string Description => "Ghost tickets finder task";
    }
}
