/*
 * Kinds of change an object can undergo, with fixed numeric values.
 */
namespace BelbeRix.Similar
{
    public enum ObjectChangeTypeEnum
    {
        Added = 0,
        Deleted = 1,
        Changed = 2,
        Synchronized = 3
    }
}
