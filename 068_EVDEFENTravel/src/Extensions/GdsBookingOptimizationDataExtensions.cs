/*
 * Picks the latest profit timestamp of a booking optimisation. Three rebook, switch-office and
 * pricing-before-void times are always candidates; others join depending on settings and amounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Extensions;

public static class GdsBookingOptimizationDataExtensions
{
    public static DateTime? GetOptimizationDate(this GdsBookingOptimizationData optimization)
    {
        var dates = new List<DateTime?> { optimization.LastRebookProfitTimeUtc, optimization.LastSwitchOfficeProfitTimeUtc, optimization.LastPricingBeforeVoidProfitTimeUtc };

        // The e-mail increase date is added when EmailIncrease is null or non-zero. Fare change is
        // added only for a positive amount.
        if (optimization.EmailIncrease is not { IsZero: true}) dates.Add(optimization.EmailIncreaseDate);
        if (GDSCommonSettings.OfficeChangeIsSystemProfit) dates.Add(optimization.LastChangeOfficeProfitTimeUtc);
        if (GDSCommonSettings.FareChangeIsSystemProfit && optimization.FareChangeProfit is { IsZero: false, Amount: > 0 }) dates.Add(optimization.LastFareChangeProfitTimeUtc);
        if (GDSCommonSettings.CurrencyRateChangeIsSystemProfit) dates.Add(optimization.LastCurrencyIncreaseProfitTimeUtc);

        // LINQ Max over nullable dates skips nulls, so the result is null only when every
        // candidate is null.
        return dates.Max();
    }
}
