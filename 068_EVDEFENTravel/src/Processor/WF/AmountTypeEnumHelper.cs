using BelbeRix;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Расширение для типа AmountTypeEnum
    /// </summary>
    public static class AmountTypeEnumHelper
    {
        /// <summary>
        /// Получение онтологического представления
        /// </summary>
        public static string ToHumanString(this AmountTypeEnum value)
        {
            // Only the two listed kinds get a localized label; any other value falls through to
            // its enum member name below.
            switch (value)
            {
                case AmountTypeEnum.BookingTotal:
                    return "reservation total value".Localize(); //полная стоимость бронирования
                case AmountTypeEnum.PAXTotal:
                    return "passenger total value".Localize(); //суммарная стоимость пассажиров
            }

            // Fallback keeps the method total: an unmapped or cast numeric value still yields a
            // non-empty string.
            return value.ToString();
        }
    }
}
