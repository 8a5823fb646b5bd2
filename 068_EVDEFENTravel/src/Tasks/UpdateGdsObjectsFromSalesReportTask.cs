/*
 * Defines a task that runs UpdateGdsObjectsFromSalesReportsAction, with an optional GDS that the
 * action mapping attribute marks.
 */
using System.Linq;
using BrivoLio;
using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Tasks
{
    public class UpdateGdsObjectsFromSalesReportTask : TaskBase
    {
        /// <summary>
        /// The parameterless form leaves Gds null.
        /// </summary>
        public UpdateGdsObjectsFromSalesReportTask()
            : base(typeof(UpdateGdsObjectsFromSalesReportsAction))
        {
        }

        /// <summary>
        /// This form sets Gds to the given value.
        /// </summary>
        public UpdateGdsObjectsFromSalesReportTask(GdsEnum gds)
            : base(typeof(UpdateGdsObjectsFromSalesReportsAction))
        {
            Gds = gds;
        }

        [TaskActionMapping]
        public GdsEnum? Gds { get; set; }

        public override string Description => "Updates GDS objects from ticket sales reports";
    }
}
