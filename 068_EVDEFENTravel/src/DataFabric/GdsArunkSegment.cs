/*
 * Models a GDS booking segment fixed to the Arunk segment type by every constructor. It does no
 * work when updated in the past, and its text forms are built from the segment number, tattoo and
 * missed flag.
 */
using System.Runtime.Serialization;
using System.Text;
using BrivoLio;
using BelbeRix;
using BelbeRix.Html;

namespace EVDEFEN.Travel.DataFabric
{
    [DataContract]
    [DbBackendTable("GdsArunkSegment")]
    public class GdsArunkSegment : GdsSegment
    {
        public GdsArunkSegment(bool editMode) : base(editMode, SegmentTypeEnum.Arunk)
        {
        }

        public GdsArunkSegment() : base(false, SegmentTypeEnum.Arunk)
        {
        }

        public GdsArunkSegment(string gdsBookingId, string tattoo, int segmentNumber) : base(gdsBookingId,
            tattoo,
            segmentNumber, SegmentTypeEnum.Arunk)
        {
        }

        /// <summary>
        /// Deliberately empty, so updating this segment in the past changes nothing.
        /// </summary>
        public override void UpdateInPast(DataContext context)
        {
        }

        public override string ToString()
        {
            // A null interpolates as empty, so segment 3 with tattoo 7 gives "#3 ARUNK (7)", plus
            // " (deleted)" once missed.
            return $"#{SegmentNumber} ARUNK ({Tattoo}){(IsMissed ? " (deleted)" : null)}";
        }

        public override string Body()
        {
            return "ARUNK";
        }

        public override string ToHumanString(bool useHtml = false)
        {
            // The grey span is used only when HTML is requested and the segment is missed;
            // otherwise the plain ToString text is returned.
            if (useHtml && IsMissed)
            {
                return new StringBuilder().SpanGreyStart().Append(ToString()).SpanEnd().ToString();
            }
            else
                return ToString();
        }
    }
}
