/*
 * How several SSR type checks combine: CombineOr 0 or CombineAnd 1.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum SSRTypesCombineTypeEnum
{
    CombineOr,

    CombineAnd
}
