namespace EVDEFEN.Travel.Processor.Actions;

/// <summary>
/// Unknown is 0; FT and AC are the only named categories.
/// </summary>
public enum DocumentItineraryRemarkCategoryEnum
{
	Unknown,

    FT,

    AC,
    // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
    FreeText = FT,
    ClientAccounting = AC,
}
