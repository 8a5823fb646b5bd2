using BrivoLio;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto;

public static class MoneyValueExtensions
{
    /// <summary>
    /// The money value as a <see cref="MoneyDto"/>; null for null.
    /// </summary>
    public static MoneyDto? ToMoney(this MoneyValue? value) => MoneyDto.ToMoney(value);
}
