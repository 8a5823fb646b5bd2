/*
 * Two immutable records: a delta per currency, and one example delta tagged with a locator.
 */
namespace EVDEFEN.Guard.Base.ClientReportModel;

public sealed record CurrencyDelta(string Currency, decimal Delta);
public sealed record PnrExample(string Locator, decimal Delta, string Currency);
