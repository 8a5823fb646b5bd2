/*
 * Orders ToRunDescriptor items so the most urgent comes first. Nulls sort before everything,
 * higher priority wins, and equal priorities fall back to the earlier NextRun. Priority comes from
 * GetPriority, which reads the static state map.
 */
namespace EVDEFEN.Processor
{
    public class ToRunDescriptorComparer : IComparer<ToRunDescriptor>
    {
        private static readonly Lazy<ToRunDescriptorComparer> _default = new Lazy<ToRunDescriptorComparer>();

        public static ToRunDescriptorComparer Default => _default.Value;

        public int Compare(ToRunDescriptor x, ToRunDescriptor y)
        {
            // A null descriptor sorts before any non-null one.
            if (x == null && y == null)
                return 0;
            else if (x != null && y == null)
                return 1;
            else if (x == null && y != null)
                return -1;

            // py is compared to px, the reverse of the usual order, so larger priorities sort
            // earlier.
            var px = GetPriority(x);
            var py = GetPriority(y);

            //first prioritizes work items with higher priority
            var c = py.CompareTo(px);

            if (c == 0)
                return x.NextRun.CompareTo(y.NextRun);
            else
                return c;
        }

        //higher value have higher priotity
        private int GetPriority(ToRunDescriptor descriptor)
        {
            int c;

            //if we are updating status give higher priority
            if (descriptor.InProcessSince != null)
                return int.MaxValue;
            else if (_map.TryGetValue(descriptor.State, out c))
                return c;

            // A state missing from the map gets 100, above every mapped state but below in-process
            // items.
            return 100;
        }

        /// <summary>
        /// For example, Exception (10) sorts ahead of Running (5), and Disabled (0) sorts last.
        /// </summary>
        static Dictionary<WorkItemStateEnum, int> _map = new Dictionary<WorkItemStateEnum, int>()
        {
            {WorkItemStateEnum.Paused, 1 },
            {WorkItemStateEnum.Exception, 10 },
            {WorkItemStateEnum.Completed, 1 },
            {WorkItemStateEnum.Loading, 1 },
            {WorkItemStateEnum.Disabled, 0 },
            {WorkItemStateEnum.Running, 5 },
            {WorkItemStateEnum.FatalError, 10 },
            {WorkItemStateEnum.Unknown, 3},
        };
    }
}
