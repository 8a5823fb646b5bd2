/*
 * Lists the referential actions a database constraint rule can name.
 */
namespace BelbeRix
{
    public enum DbConstraintRuleEnum
    {
        NoAction,
        Restrict,
        Cascade,
        SetNull,
        SetDefault
    }
}
