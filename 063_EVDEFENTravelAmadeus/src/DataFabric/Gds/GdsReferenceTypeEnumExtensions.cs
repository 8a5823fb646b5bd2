using System;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    /// <summary>
    /// Amadeus reference qualifiers for the reference kinds written into PNR elements; the
    /// reverse of the reading in ReplyProcessor.BuildReferences.
    /// </summary>
    public static class GdsReferenceTypeEnumExtensions
    {
        /// <summary>
        /// Segment references (segment tattoos) give "ST", passenger references "PT" and other
        /// data elements "OT".
        /// </summary>
        public static string ToAmadeusString(this GdsReferenceTypeEnum refType)
        {
            switch (refType)
            {
                case GdsReferenceTypeEnum.Segment:
                case GdsReferenceTypeEnum.FlightSegment:
                case GdsReferenceTypeEnum.Tattoo:
                    return "ST";
                case GdsReferenceTypeEnum.Pax:
                case GdsReferenceTypeEnum.Passenger:
                case GdsReferenceTypeEnum.PassengerTattoo:
                    return "PT";
                case GdsReferenceTypeEnum.Element:
                case GdsReferenceTypeEnum.OtherDataElements:
                    return "OT";
                default:
                    throw new ArgumentOutOfRangeException(nameof(refType), refType, "No Amadeus reference qualifier");
            }
        }
    }
}
