/*
 * Maps booking cost change types to readable labels for display. Any type not listed, such as
 * Rebook, falls back to its enum name.
 */
using BrivoLio.Settings;

namespace EVDEFEN.Travel.DataFabric;

public static class BookingCostsChangeTypeEnumHelper
{
    public static string ToHumanString(this BookingCostsChangeTypeEnum changeType) =>
        changeType switch
        {
            BookingCostsChangeTypeEnum.ActiveVirtualRebook => "Active virtual rebook",
            BookingCostsChangeTypeEnum.CurrencyRate => "Currency rate",
            BookingCostsChangeTypeEnum.FareChange => "Fare change",
            BookingCostsChangeTypeEnum.Operator => "Operator",
            BookingCostsChangeTypeEnum.Pricing => "Pricing",
            BookingCostsChangeTypeEnum.TktChangeCurrency => "Ticket currency change",
            BookingCostsChangeTypeEnum.ChangeOffice => "Change office",
            _ => changeType.ToString()
        };
}
