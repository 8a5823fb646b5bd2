/*
 * Fare type a commission rule applies to: any, public or private.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions.Commissions;

public enum CommissionFareTypeEnum
{
    [Description(@"Любой")]
    Any,

    [Description(@"Public")]
    Public,

    [Description(@"Private")]
    Private
}
