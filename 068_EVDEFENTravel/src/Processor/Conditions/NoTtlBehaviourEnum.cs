/*
 * Outcome when no TTL exists: stop fatally, or treat the condition as true or as false.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum NoTtlBehaviourEnum
{
    FatalStop,
    ConsiderTrue,
    ConsiderFalse
}
