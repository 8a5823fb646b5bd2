namespace EVDEFEN.Travel.Processor.Actions;

/// <summary>
/// Unknown is 0; FT and AC are the only named categories.
/// </summary>
public enum DocumentItineraryRemarkCategoryEnum
{
	Unknown,

    FT,

    AC
}
