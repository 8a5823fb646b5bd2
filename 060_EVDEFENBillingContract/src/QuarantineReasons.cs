/*
 * Defines the closed set of snake_case reason strings given when a report is held back. The
 * reasons cover payload validity, contract version, service and client state, currency and metric
 * amounts, timezone, period, build time, attachments and caller IP.
 */
namespace EVDEFEN.Billing.Contract;

/// <summary>
/// Reason values for a report that is held back for review. Closed set so the
/// collector can react programmatically to a quarantine reason.
/// </summary>
public static class QuarantineReasons
{
    /// <summary>
    /// These are const fields, so each value is copied into every compiled caller, and changing a
    /// string means rebuilding every consumer.
    /// </summary>
    public const string PayloadInvalid = "payload_invalid";
    public const string UnsupportedContractVersion = "unsupported_contract_version";
    public const string ContractVersionMismatch = "contract_version_mismatch";
    public const string UnknownServiceCode = "unknown_service_code";
    public const string ServiceInactive = "service_inactive";
    public const string IncompleteReport = "incomplete_report";
    public const string CurrencyMismatch = "currency_mismatch";
    public const string MissingMetricAmount = "missing_metric_amount";
    public const string MissingMetricCurrency = "missing_metric_currency";
    public const string InvalidTimezone = "invalid_timezone";
    public const string TimezoneMismatch = "timezone_mismatch";
    public const string PeriodOutsideWindow = "period_outside_window";
    public const string UnsupportedPeriodicity = "unsupported_periodicity";
    public const string BuiltAtInFuture = "built_at_in_future";
    public const string AttachmentHashMismatch = "attachment_hash_mismatch";
    public const string AttachmentEmpty = "attachment_empty";
    /// <summary>
    /// Same string as RejectReasons.IpNotAllowed, so the reason alone does not show whether the
    /// report was quarantined or rejected; read it together with the response status.
    /// </summary>
    public const string IpNotAllowed = "ip_not_allowed";
    public const string ClientInactive = "client_inactive";
    public const string ServiceWithoutPackages = "service_without_packages";
}
