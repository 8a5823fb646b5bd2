/*
 * Defines snake_case reason strings given when a request is refused outright. The reasons cover
 * missing headers or parts, contract-version header form, nonce and timestamp checks, client and
 * key lookup, signature, size limits, multipart parsing, rate limiting, and unavailable or
 * internal errors.
 */
namespace EVDEFEN.Billing.Contract;

/// <summary>
/// Reason values for a request that is refused outright — multipart shape,
/// header presence and form, timestamp window, signature, rate limit and similar.
/// </summary>
public static class RejectReasons
{
    /// <summary>
    /// These are const fields, so each value is compiled into every caller, and editing one needs
    /// all consumers rebuilt.
    /// </summary>
    public const string MissingHeader = "missing_header";
    public const string MissingPart = "missing_part";
    public const string InvalidContractVersionHeader = "invalid_contract_version_header";
    public const string InvalidNonce = "invalid_nonce";
    public const string InvalidTimestamp = "invalid_timestamp";
    public const string TimestampOutOfWindow = "timestamp_out_of_window";
    public const string UnknownClient = "unknown_client";
    /// <summary>
    /// ClientInactive and IpNotAllowed share their strings with QuarantineReasons, so the outcome
    /// status is needed to tell the two apart.
    /// </summary>
    public const string ClientInactive = "client_inactive";
    public const string IpNotAllowed = "ip_not_allowed";
    public const string NoActiveKeys = "no_active_keys";
    public const string SignatureMismatch = "signature_mismatch";
    public const string NonceReused = "nonce_reused";
    public const string InstanceGuidConflict = "instance_guid_conflict";
    public const string PayloadTooLarge = "payload_too_large";
    public const string AttachmentTooLarge = "attachment_too_large";
    public const string InvalidMultipart = "invalid_multipart";
    public const string RateLimited = "rate_limited";
    public const string KeyUnreadable = "key_unreadable";
    public const string ServiceUnavailable = "service_unavailable";
    public const string InternalError = "internal_error";
}
