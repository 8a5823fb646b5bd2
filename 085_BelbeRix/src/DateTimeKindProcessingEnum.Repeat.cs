/*
 * Choices for how DateTime values and their kinds are processed, with explicit values 0 to 4.
 */
namespace BelbeRix;

public enum DateTimeKindProcessingEnum
{
    Unspecified = 0,
    Utc         = 1,
    Local       = 2,
    UtcZeroTimeAsUnspecified = 3,
    DateOnly    = 4,
}
