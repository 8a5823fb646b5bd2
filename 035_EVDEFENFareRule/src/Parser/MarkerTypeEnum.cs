/*
 * Names four marker kinds; Context is the default zero value.
 */
namespace EVDEFEN.FareRule.Parser;

public enum MarkerTypeEnum
{
    Context,
    Alone,
    Main,
    GlobalContext
}
