/*
 * Whether a hotel check must hold for all segments or for any.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum HotelSegmentsSelectionEnum
{
	All,
	Any
}
