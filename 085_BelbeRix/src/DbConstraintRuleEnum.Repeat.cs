/*
 * Referential actions for database constraints, with explicit values 0 to 4; NoAction is the zero
 * default.
 */
namespace BelbeRix;

public enum DbConstraintRuleEnum
{
    NoAction   = 0,
    Restrict   = 1,
    Cascade    = 2,
    SetNull    = 3,
    SetDefault = 4,
}
