/*
 * Names a context direction, None, Up or Down; None is zero.
 */
namespace EVDEFEN.FareRule.Parser.Conditions;

public enum ContextDirectionEnum
{
    None,
    Up,
    Down
}
