using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// Outcome of filtering price quotes: the quotes that passed, the ones turned down with their
    /// reasons, and a message when nothing passed.
    /// </summary>
    public class PricesFilterResult<T> where T : GdsPQ
    {
        public PricesFilterResult(T[] filtered, RejectedPq<T>[] rejected, string errorMsg = null)
        {
            Filtered = filtered ?? [];
            Rejected = rejected;
            ErrorMsg = errorMsg;
        }

        /// <summary>
        /// Quotes dropped without a recorded reason are kept as rejected for other reasons.
        /// </summary>
        public PricesFilterResult(IEnumerable<T> filtered, IEnumerable<T> dropped)
            : this(filtered?.ToArray(), dropped?.Select(x => new RejectedPq<T>(x, PqFilterRejectReasonEnum.OtherReasons)).ToArray())
        {
        }

        /// <summary>Quotes that passed the filter.</summary>
        public T[] Filtered { get; }

        /// <summary>Quotes turned down, with the reason for each; may be null.</summary>
        public RejectedPq<T>[] Rejected { get; }

        /// <summary>The quotes turned down, without their reasons.</summary>
        public T[] Dropped => Rejected?.Select(x => x.Pq).ToArray() ?? [];

        public string ErrorMsg { get; }
    }
}
