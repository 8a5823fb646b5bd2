using BrivoLio.Settings;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Decides whether a cost change also updates the service entity. Rebook, RebookBeforeVoid, Email,
/// SwitchOffice and PricingBeforeVoid always do. ChangeOffice, FareChange and CurrencyRate follow
/// their GDS settings. IsNonServiceProfit is normally the negation, but Split and VirtualRebook are
/// false in both, so neither rule applies to them.
/// </summary>
public static class BookingCostsChangeTypeHelper
{
    /// <summary>
    /// If true - update service entity without removed products
    /// </summary>
    public static bool IsServiceProfit(BookingCostsChangeTypeEnum changeType) =>
        changeType switch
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

    /// <summary>
    /// If true - do not update service entity while updating costs
    /// </summary>
    public static bool IsNonServiceProfit(BookingCostsChangeTypeEnum changeType) =>
         (changeType) switch
        {
            BookingCostsChangeTypeEnum.Split => false,
            BookingCostsChangeTypeEnum.VirtualRebook => false,
            _ => !IsServiceProfit(changeType)
        };
}
