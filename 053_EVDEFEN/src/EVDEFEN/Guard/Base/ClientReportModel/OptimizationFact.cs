/*
 * Positional record holding one optimization: locator, method, fingerprint, airline, NDC flag,
 * currency delta.
 */
namespace EVDEFEN.Guard.Base.ClientReportModel;

public sealed record OptimizationFact(
    string Locator,
    string MethodId,
    string MethodName,
    string Fingerprint,
    string AirlineCode,
    bool IsNdc,
    decimal Delta,
    string Currency
);
