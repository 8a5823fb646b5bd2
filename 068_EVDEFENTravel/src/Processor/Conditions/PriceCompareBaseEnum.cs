/*
 * Base price for a comparison. Unspecified is 0, the default value.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum PriceCompareBaseEnum
{
    Unspecified,
    
    Original,

    Current,

    Reference
}
