namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Readable names of hotel rate types, as shown in rate texts ("BAR(Adult normal rate) - ...").
    /// </summary>
    public static class GdsHotelRateTypeEnumHelper
    {
        public static string ToHumanString(this GdsHotelRateTypeEnum value)
        {
            return value switch
            {
                GdsHotelRateTypeEnum.AdultNormalRate => "Adult normal rate",
                GdsHotelRateTypeEnum.ChildNormalRate => "Child normal rate",
                GdsHotelRateTypeEnum.InfantNormalRate => "Infant normal rate",
                GdsHotelRateTypeEnum.Base => "Base rate",
                _ => "Unknown"
            };
        }
    }
}
