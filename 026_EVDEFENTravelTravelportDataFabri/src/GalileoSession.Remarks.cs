using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public partial class GalileoSession
    {
        /// <summary>
        /// Gives each remark of the booking that has no creation date the date read from the GDS:
        /// the time of the latest vendor remarks history record that added a remark with the same
        /// type and text, else the date of the same remark in the simple remarks history. A date
        /// already set on a remark is kept.
        /// </summary>
        private static void ParseAndMergeRemarks(GdsBooking book, RemarksHistory? vendorReply, GdsRemark[]? simpleReply)
        {
            foreach (var remark in book.AllRemarks ?? [])
            {
                if (remark.Created.HasValue || string.IsNullOrWhiteSpace(remark.Text))
                    continue;

                DateTime? created = vendorReply?.Records?
                    .Where(r => r.Changes.Any(c => c.ChangeType != RemarkChangeEnum.Deleted && SameRemark(c.Remark, remark)))
                    .Select(r => (DateTime?)r.RecordTimeUtc)
                    .Max();

                created ??= simpleReply?
                    .Where(r => r.Created.HasValue && SameRemark(r, remark))
                    .Max(r => r.Created);

                if (created.HasValue)
                    remark.Created = created;
            }
        }

        private static bool SameRemark(GdsRemark? found, GdsRemark remark) =>
            found != null && found.RemarkType == remark.RemarkType &&
            string.Equals(found.Text?.Trim(), remark.Text.Trim(), StringComparison.Ordinal);
    }
}
