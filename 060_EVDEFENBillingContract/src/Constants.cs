namespace EVDEFEN.Billing.Contract;

/// <summary>
/// Filled into payloads that carry no version when BillingPackage.Create builds them.
/// </summary>
public static class ContractVersions
{
    /// <summary>Current payload schema version.</summary>
    public const int Current = 1;
}

/// <summary>
/// Wire-level contract constants for the intake request.
/// </summary>
public static class IntakeHeaders
{
    /// <summary>Client code header.</summary>
    public const string Client = "X-Billing-Client";

    /// <summary>UTC request time, <c>yyyy-MM-dd'T'HH:mm:ss'Z'</c>.</summary>
    public const string Timestamp = "X-Billing-Timestamp";

    /// <summary>Single-use nonce.</summary>
    public const string Nonce = "X-Billing-Nonce";

    /// <summary>
    /// Base64 HMAC-SHA256 of the canonical string, keyed with the UTF-8 bytes of the shared secret.
    /// </summary>
    public const string Signature = "X-Billing-Signature";

    /// <summary>
    /// Contract version; also part of the signed canonical string.
    /// </summary>
    public const string ContractVersion = "X-Billing-Contract-Version";

    /// <summary>Multipart field names.</summary>
    public const string PayloadPart = "payload";
    /// <summary>
    /// Multipart field name of the attachment part; the file name sent is taken from the payload.
    /// </summary>
    public const string AttachmentPart = "attachment";
}
