/*
 * Change direction. Unspecified is 0, which makes it the default value.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum IncreaseDecreaseEnum
{
    Unspecified,

    Increase,
    
    Decrease
}
