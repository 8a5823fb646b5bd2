using System.Text;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// A price quote turned down by the prices filter: the quote, why it was turned down, and an
    /// optional free-text description of the case.
    /// </summary>
    public class RejectedPq<T> where T : GdsPQ
    {
        public RejectedPq(T pq, PqFilterRejectReasonEnum rejectReason, string reason = null)
        {
            Pq = pq;
            Reason = rejectReason;
            Description = reason;
        }

        public T Pq { get; }

        public PqFilterRejectReasonEnum Reason { get; }

        public string Description { get; }

        /// <summary>
        /// Text for logs: the reason, the description (when there is one) and the quote itself.
        /// </summary>
        public string Display()
        {
            var sb = new StringBuilder();
            var reasonString = Reason.ToHumanString();
            sb.AppendLine(string.IsNullOrEmpty(reasonString) ? Reason.ToString() : reasonString);
            if (!string.IsNullOrEmpty(Description))
                sb.AppendLine(Description);
            if (Pq != null)
                sb.Append(Pq.Display(GdsPQ.DisplayFlags.All, 1));
            return sb.ToString();
        }
    }
}
