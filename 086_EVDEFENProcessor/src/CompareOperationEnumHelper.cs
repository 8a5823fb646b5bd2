/*
 * Extension method that maps each of the six comparison operators (GT, GE, LT, LE, EQ, NEQ) to its
 * localized display text from GlobalStrings.
 */
using EVDEFEN.I18n;

namespace EVDEFEN.Processor;

public static class CompareOperationEnumHelper
{
    public static string ToHumanString(this CompareOperationEnum value)
    {
        switch (value)
        {
            case CompareOperationEnum.GT:
                return GlobalStrings.CompareOperationEnum_GT;
            case CompareOperationEnum.GE:
                return GlobalStrings.CompareOperationEnum_GE;
            case CompareOperationEnum.LT:
                return GlobalStrings.CompareOperationEnum_LT;
            case CompareOperationEnum.LE:
                return GlobalStrings.CompareOperationEnum_LE;
            case CompareOperationEnum.EQ:
                return GlobalStrings.CompareOperationEnum_EQ;
            case CompareOperationEnum.NEQ:
                return GlobalStrings.CompareOperationEnum_NEQ;
            // Any other value, including an undefined cast integer, falls back to ToString, which
            // gives its enum name or number rather than an exception.
            default:
                return value.ToString();
        }
    }
}
