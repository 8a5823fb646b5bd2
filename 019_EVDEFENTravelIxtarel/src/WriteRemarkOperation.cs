/*
 * Adds GDS remarks to a booking: the constructor keeps the remark array, and Apply passes it to
 * the given booking without using the data context.
 */
using EVDEFEN.Travel.DataFabric;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Ixtarel
{
    internal class WriteRemarkOperation : IxtarelOperationBase
    {
        private GdsRemark[] _remarks;

        public WriteRemarkOperation(GdsRemark[] remarks)
        {
            _remarks = remarks;
        }

        internal override void Apply(DataContext context, GdsBooking book)
        {
            book.AddRemarks(_remarks);
        }
    }
}
