/*
 * Maps booking cost change types to display text and sorts them into service-profit and
 * non-service-profit groups, three of which follow GDS settings.
 */
using BrivoLio;
using BrivoLio.Settings;

namespace EVDEFEN.Travel.DataFabric
{
    public static class BookingCostsChangeTypeEnumHelper
    {
        /// <summary>
        /// Types without an entry fall back to the enum member's name.
        /// </summary>
        public static string ToHumanString(this BookingCostsChangeTypeEnum changeType)
        {
            return changeType switch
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
    }

    public static class BookingCostsChangeTypeHelper
    {
        /// <summary>
        /// Rebook, rebook before void, email, office switch and pricing before void always count.
        /// Office, fare and currency-rate changes follow their settings, and every other type is
        /// false.
        /// </summary>
        public static bool IsServiceProfit(BookingCostsChangeTypeEnum changeType)
        {
            return changeType switch
            {
                BookingCostsChangeTypeEnum.Rebook => true,
                BookingCostsChangeTypeEnum.RebookBeforeVoid => true,
                BookingCostsChangeTypeEnum.Email => true,
                BookingCostsChangeTypeEnum.SwitchOffice => true,
                BookingCostsChangeTypeEnum.ChangeOffice => GDSCommonSettings.OfficeChangeIsSystemProfit,
                BookingCostsChangeTypeEnum.FareChange => GDSCommonSettings.FareChangeIsSystemProfit,
                BookingCostsChangeTypeEnum.CurrencyRate => GDSCommonSettings.CurrencyRateChangeIsSystemProfit,
                BookingCostsChangeTypeEnum.PricingBeforeVoid => true,
                _ => false
            };
        }

        /// <summary>
        /// Split and VirtualRebook count as neither kind. Every other type is the inverse of
        /// IsServiceProfit; for example, ChangeOffice with its setting off counts as non-service
        /// profit.
        /// </summary>
        public static bool IsNonServiceProfit(BookingCostsChangeTypeEnum changeType)
        {
            return changeType switch
            {
                BookingCostsChangeTypeEnum.Split => false,
                BookingCostsChangeTypeEnum.VirtualRebook => false,
                _ => !IsServiceProfit(changeType)
            };
        }
    }
}
