/*
 * Statistics grouping field. The EnumMember values keep serialized names equal to the member
 * names, and the explicit values 0 and 1 fix the numbers.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace EVDEFEN.Travel.DataFabric.OptimizationStatistic;

public enum GroupingFieldEnum
{
    [EnumMember(Value = @"OperationalCurrency")]
    [Description(@"Validating currency")]
    OperationalCurrency = 0,

    [EnumMember(Value = @"IssuingCarrier")]
    [Description(@"Issuing carrier")]
    IssuingCarrier = 1
}
