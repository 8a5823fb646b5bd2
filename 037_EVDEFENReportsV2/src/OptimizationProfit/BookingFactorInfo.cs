namespace EVDEFEN.Reports.V2.OptimizationProfit;

/// <summary>
/// The factor a scheme step checks and the direction of change it looks for.
/// </summary>
public sealed record BookingFactorInfo(BookingFactorOrder Order, BookingFactorType Type);
