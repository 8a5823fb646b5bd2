/*
 * Reasons a price quote filter stops or rejects. Without [Flags], the values run implicitly from
 * EmptyInput 0 to TotalGreaterReference 15, and each value stands for one reason.
 */
namespace EVDEFEN.Travel.DataFabric.Gds;

public enum PqFilterRejectReasonEnum
{
    EmptyInput,

    NoReferenceSegment,

    NoReferencePq,

    UnequalFarebasis,

    UnequalBrand,

    UnequalBookClass,

    NoReferenceBaggage,

    UnmatchedBaggage,

    NoPqTotal,

    UnequalCabin,

    NoReferenceFareRule,

    NoFareRule,

    UnequalFareRule,

    MissedLastTicketingDate,

    WorseLastTicketingDate,

    TotalGreaterReference,
}
