/*
 * Holds an optional amount and currency.
 */
using System.Text.Json.Serialization;
using BrivoLio;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto;

public sealed class MoneyDto
{
    [JsonPropertyName("amount")]
    public decimal? Amount { get; init; }

    [JsonPropertyName("currency")]
    public string? Currency { get; init; }

    /// <summary>
    /// Maps a MoneyValue to a MoneyDto, returning null for null input so optional money fields stay
    /// absent.
    /// </summary>
    public static MoneyDto? ToMoney(MoneyValue? mv) => mv is null ? null : new MoneyDto
    {
        Amount = mv.Amount,
        Currency = mv.Currency
    };
}
