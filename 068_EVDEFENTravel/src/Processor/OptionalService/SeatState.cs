using BrivoLio;
using Extensions = EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Travel.Processor.OptionalService
{
    /// <summary>
    /// Состояние места, полученное из оффера
    /// </summary>
    /// <param name="Row">Ряд</param>
    /// <param name="Place">Место</param>
    /// <param name="OfferId">Идентификатор офера, связанного с этим местом</param>
    /// <param name="Available">Доступность места</param>
    /// <param name="SeatAvailability">Доступность места</param>
    /// <param name="Chargeable">Является ли платным выбор этого места</param>
    /// <param name="Description">Описание места, цены</param>
    /// <param name="Total">Полная сумма</param>
    /// <param name="BaseFare">Базовая сумма</param>
    /// <param name="TaxTotal">Налоги</param>
    public record SeatState(
        int Row,
        char Place,
        string OfferId,
        bool? Available,
        SeatAvailabilityEnum SeatAvailability,
        bool? Chargeable,
        string Description,
        MoneyValue? Total,
        MoneyValue? BaseFare,
        MoneyValue? TaxTotal);
}
