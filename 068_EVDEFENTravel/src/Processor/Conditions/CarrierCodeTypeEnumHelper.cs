/*
 * Maps each CarrierCodeTypeEnum value to its localized GlobalStrings label for display. Any value
 * outside the four handled cases falls back to the enum's own name.
 */
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class CarrierCodeTypeEnumHelper
    {
        public static string ToHumanString(this CarrierCodeTypeEnum value)
        {
            switch (value)
            {
                case CarrierCodeTypeEnum.Any: return GlobalStrings.CarrierCodeTypeEnum_Any;
                case CarrierCodeTypeEnum.Marketing: return GlobalStrings.CarrierCodeTypeEnum_Marketing;
                case CarrierCodeTypeEnum.OperatedBy: return GlobalStrings.CarrierCodeTypeEnum_OperatedBy;
                case CarrierCodeTypeEnum.TicketIssuer: return GlobalStrings.CarrierCodeTypeEnum_TicketIssuer;
            }

            return value.ToString();
        }
    }
}
