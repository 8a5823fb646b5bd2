/*
 * Hotel segment kind: Active 0 or Passive 1.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum HotelSegmentTypeEnum
{
	Active,
	Passive
}
