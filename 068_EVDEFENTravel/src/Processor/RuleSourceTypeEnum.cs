/*
 * Origin of a rule: manual, settings, Ttbs, or carrier exception.
 */
namespace EVDEFEN.Travel.Processor;

public enum RuleSourceTypeEnum
{
    Manual,

    Settings,

    Ttbs,

    CarrierException,
}
