/*
 * How segment types are matched: at least one of the selected types, only the selected ones, or
 * any.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum SegmentTypesCheckType
{
    [Description(@"Не менее одного из указанных")]
    AtLeastOneOf,

    [Description(@"Только указанные")]
    OnlySelected,

    [Description(@"Любые")]
    AnyType
}
