using System;
using System.CodeDom.Compiler;
using System.Dynamic;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// Причины отбраковки ценового предложения.
    /// </summary>
    [Flags]
    public enum PqFilterRejectReasonEnum {
        /// <summary>
        /// Проверка остановлена без отбраковки: пустой вход.
        /// </summary>
        EmptyInput = 1,   //empty array as input
        /// <summary>
        /// Проверка остановлена без отбраковки: нет эталонного сегмента (нет начальной точки перелета).
        /// </summary>
        NoReferenceSegment = 2, //no current reference segment detected
        /// <summary>
        /// Проверка остановлена без отбраковки: нет эталонного прайсинга.
        /// </summary>
        NoReferencePq = 4, //no current reference booking pq detected
        /// <summary>
        /// Не совпадает код тарифа для одного из маршрутов.
        /// </summary>
        UnequalFarebasis = 8,
        /// <summary>
        /// Не совпадает брэнд для одного из маршрутов.
        /// </summary>
        UnequalBrand = 16,
        /// <summary>
        /// Не совпадает класс бронирования для одного из маршрутов.
        /// </summary>
        UnequalBookClass = 32,
        /// <summary>
        /// Багажное ограничение (по весу или по количеству мест) для одного из маршрутов оказалось пустое.
        /// </summary>
        NoReferenceBaggage = 64,    //BR1 есть, BRD нету 
        /// <summary>
        /// Не совпадает багажное ограничение (по весу или по количеству мест) для одного из маршрутов.
        /// </summary>
        UnmatchedBaggage = 128,
        /// <summary>
        /// Нет итоговой цены.
        /// </summary>
        NoPqTotal = 256,
        /// <summary>
        /// Не совпадает класс обслуживания для одного из маршрутов.
        /// </summary>
        UnequalCabin = 512,
        /// <summary>
        /// Нет информации по правилам тарифа.
        /// </summary>
        NoReferenceFareRule = 1024,
        /// <summary>
        /// Нет информации по правилам тарифа.
        /// </summary>
        NoFareRule = 2048,
        /// <summary>
        /// Не совпадает правила тарифа.
        /// </summary>
        UnequalFareRule = 4096,
        /// <summary>
        /// Правила тарифа не содержат дату окончания действия.
        /// </summary>
        MissedLastTicketingDate = 8192,
        /// <summary>
        /// Дата окончания действия меремещена в прошлое.
        /// </summary>
        WorseLastTicketingDate = 16384,
        /// <summary>
        /// Цена рассматриваемого варианта больше эталонной цены.
        /// </summary>
        TotalGreaterReference =32768,
        // the names below are used by callers in this tree
        ConditionSetDoNotSatisfyFareRule = 65536,
        ReservationPqNotFound = 131072,
        QuoteIsRejected = 262144,
        DifferentLastTicketingDate = 524288,
        NewQuoteMoreRestrictiveLastTicketingDate = 1048576,
        ReservationSegmentNotFound = 2097152,
        SegmentHasDifferentFareBasisCodes = 4194304,
        SegmentHasDifferentBrand = 8388608,
        SegmentHasDifferentCabin = 16777216,
        SegmentHasDifferentReservationClass = 33554432,
        RequestedBasisBaggageNotFound = 67108864,
        RequestedBasisBaggageWorseThanRequired = 134217728,
        OtherReasons = 268435456,
    }
    
    /// <summary>
    /// Вспомогательный класс для конвертации в строку перечисления причин отбраковки.
    /// </summary>
    public static class PqFilterRejectReasonEnumHelper {
        /// <summary>
        /// Only single flags are mapped. A combined value such as UnequalBrand | UnequalCabin falls
        /// through to an empty string, so callers with combined values need to test each flag on
        /// its own.
        /// </summary>
        public static string ToHumanString(this PqFilterRejectReasonEnum reason) {
            return reason switch {
                PqFilterRejectReasonEnum.EmptyInput => "No fare evaluations were provided for filtering.",
                PqFilterRejectReasonEnum.NoReferenceSegment => "Cannot find the reference flight segment needed for comparison. The original itinerary segment may be missing or invalid.",
                PqFilterRejectReasonEnum.NoReferencePq => "Missing reference price quote. The system cannot compare new evaluations without the original pricing reference.",
                PqFilterRejectReasonEnum.UnequalFarebasis => "The fare basis code does not match the reference fare.",
                PqFilterRejectReasonEnum.UnequalBrand => "The fare brand differs from the reference brand.",
                PqFilterRejectReasonEnum.UnequalBookClass => "The booking class does not match the reference class.",
                PqFilterRejectReasonEnum.NoReferenceBaggage => "Reference baggage allowance information is not available.",
                PqFilterRejectReasonEnum.UnmatchedBaggage => "The baggage allowance does not match the reference requirements.",
                PqFilterRejectReasonEnum.NoPqTotal => "The fare evaluation does not include a total price.",
                PqFilterRejectReasonEnum.UnequalCabin => "The cabin class differs from the reference cabin.",
                PqFilterRejectReasonEnum.NoReferenceFareRule => "Reference fare rule data is not available.",
                PqFilterRejectReasonEnum.NoFareRule => "The fare evaluation does not include fare rules.",
                PqFilterRejectReasonEnum.UnequalFareRule => "The fare rules differ from the reference rules.",
                PqFilterRejectReasonEnum.MissedLastTicketingDate => "Last ticketing date is missing.",
                PqFilterRejectReasonEnum.WorseLastTicketingDate => "Last ticketing date is more restrictive.",
                PqFilterRejectReasonEnum.TotalGreaterReference => "The fare evaluation total greater than reference value.",
                _ => ""
            };
        }
    }
}
