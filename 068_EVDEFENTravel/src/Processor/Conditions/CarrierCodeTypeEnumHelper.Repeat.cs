/*
 * Maps each CarrierCodeTypeEnum value to its localized label in GlobalStrings: any carrier,
 * marketing, operated-by or ticket issuer. A value without a case falls back to the enum member's
 * own name.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class CarrierCodeTypeEnumHelper
    {
        public static string ToHumanString(this CarrierCodeTypeEnum value)
        {
            switch (value)
            {
                case CarrierCodeTypeEnum.Any:
                    return global::EVDEFEN.I18n.GlobalStrings.CarrierCodeTypeEnum_Any;
                case CarrierCodeTypeEnum.Marketing:
                    return global::EVDEFEN.I18n.GlobalStrings.CarrierCodeTypeEnum_Marketing;
                case CarrierCodeTypeEnum.OperatedBy:
                    return global::EVDEFEN.I18n.GlobalStrings.CarrierCodeTypeEnum_OperatedBy;
                case CarrierCodeTypeEnum.TicketIssuer:
                    return global::EVDEFEN.I18n.GlobalStrings.CarrierCodeTypeEnum_TicketIssuer;
                default:
                    return value.ToString();
            }
        }
    }
}
