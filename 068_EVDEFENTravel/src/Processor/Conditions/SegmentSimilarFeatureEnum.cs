/*
 * Hex bit flags for the segment features a similarity test compares, 0x0001 to 0x0100, combinable
 * with bitwise OR.
 */
using System;

namespace EVDEFEN.Travel.Processor.Conditions;

[Flags]
public enum SegmentSimilarFeatureEnum
{
	None = 0,

	OriginDestination = 0x0001,

	FlightNumber = 0x0002,

	BookingClass = 0x0004,

	Date = 0x0008,

	Time = 0x0010,

	Status = 0x0020,

	MarketingCarrier = 0x0040,

    Origin = 0x0080,

    Destination = 0x0100
}
