/*
 * Which price is compared: Unknown 0, Total 1, AdtTotal 2.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum ComparePriceTypeEnum
{
    Unknown,
    Total,
    AdtTotal
}
