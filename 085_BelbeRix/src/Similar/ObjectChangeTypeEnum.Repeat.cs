/*
 * Kinds of change an object can undergo; members take implicit values 0 to 3.
 */
namespace BelbeRix.Similar;

public enum ObjectChangeTypeEnum
{
    Added,
    Deleted,
    Changed,
    Synchronized,
}
