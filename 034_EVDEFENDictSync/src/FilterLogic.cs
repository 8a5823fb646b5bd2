/*
 * Defines two combining modes; And is zero, so it is the default.
 */
namespace EVDEFEN.DictSync;

public enum FilterLogic
{
    And = 0,
    Or
};
