/*
 * Pairs a billing statement's JSON payload with the attachment it describes, and holds both as
 * byte arrays. Create fills in the contract version and the attachment's name, type and SHA-256 on
 * a caller's payload, validates it and serialises it once. FromBytes instead parses and validates
 * received bytes and checks the attachment hash, without rebuilding anything. Both end in the
 * private constructor, which reads the header values from the parsed payload and hashes the
 * payload bytes. The resulting PayloadSha256 and AttachmentSha256 are exactly what the request
 * signer later puts into the canonical string.
 */
using System;
using System.Text.Json;

namespace EVDEFEN.Billing.Contract.Client;

/// <summary>
/// Immutable transfer unit: one period's billing statement (payload.json) and the
/// file it belongs to. The transport moves these bytes verbatim.
/// </summary>
public sealed class BillingPackage
{
    public const string PayloadFileName = "payload.json";
    public const string PayloadMime = "application/json";
    public const string XlsxMime = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";

    private readonly byte[] _payload;
    private readonly byte[] _attachment;

    /// <summary>
    /// Callers must pass a payload that already passed Validate, because the null-forgiving reads
    /// rely on it. PayloadSha256 is computed from the bytes, while AttachmentSha256 comes from the
    /// parsed JSON, which both factories have tied to the attachment bytes. A blank mime falls back
    /// to the XLSX type.
    /// </summary>
    private BillingPackage(byte[] payload, byte[] attachment, PackagePayload parsed)
    {
        _payload = payload;
        _attachment = attachment;

        ContractVersion = parsed.ContractVersion!.Value;
        ReportInstanceGuid = parsed.ReportInstanceGuid!.Value;
        AttachmentFileName = parsed.Attachment!.FileName;
        AttachmentMime = string.IsNullOrWhiteSpace(parsed.Attachment!.Mime) ? XlsxMime : parsed.Attachment!.Mime;
        PayloadSha256 = PackageSignature.Sha256Hex(payload);
        AttachmentSha256 = parsed.Attachment!.Sha256;
    }

    public ReadOnlyMemory<byte> Payload => _payload;
    public ReadOnlyMemory<byte> Attachment => _attachment;

    public int ContractVersion { get; }
    public Guid ReportInstanceGuid { get; }
    public string AttachmentFileName { get; }
    public string AttachmentMime { get; }
    public string PayloadSha256 { get; }
    public string AttachmentSha256 { get; }

    /// <summary>
    /// Builds a package whose payload carries the attachment's hash. Serialises once,
    /// so hashing and signing always see the same bytes.
    /// </summary>
    public static BillingPackage Create(
        PackagePayload payload,
        ReadOnlySpan<byte> attachment,
        string fileName,
        string mime = XlsxMime)
    {
        ArgumentNullException.ThrowIfNull(payload);
        ArgumentException.ThrowIfNullOrWhiteSpace(fileName);
        if (attachment.IsEmpty)
            throw new ArgumentException("attachment is empty", nameof(attachment));

        // Copies the span so the package owns its attachment bytes; the same copy is both hashed
        // and stored.
        var bytes = attachment.ToArray();
        // Fills the version only when it is missing and keeps one the caller set, then replaces
        // any existing attachment block; the caller's payload object itself is changed.
        payload.ContractVersion ??= ContractVersions.Current;
        payload.Attachment = new AttachmentInfo
        {
            FileName = fileName,
            Mime = mime,
            Sha256 = PackageSignature.Sha256Hex(bytes)
        };

        Validate(payload);
        return new BillingPackage(JsonSerializer.SerializeToUtf8Bytes(payload, PackagePayload.JsonOptions), bytes, payload);
    }

    /// <summary>
    /// Takes existing payload and attachment bytes as they are. Nothing may be adjusted
    /// here -- rebuilding the JSON would change the bytes the signature covers.
    /// </summary>
    public static BillingPackage FromBytes(ReadOnlySpan<byte> payloadJson, ReadOnlySpan<byte> attachment)
    {
        var parsed = PackagePayload.TryParse(payloadJson, out var error)
            ?? throw new ArgumentException($"payload is not valid JSON: {error}", nameof(payloadJson));
        Validate(parsed);

        if (attachment.IsEmpty)
            throw new ArgumentException("attachment is empty", nameof(attachment));
        var actual = PackageSignature.Sha256Hex(attachment);
        // Sha256Hex yields lower-case hex and the comparison is ordinal, so a payload that lists
        // the hash in upper case is refused.
        if (!string.Equals(actual, parsed.Attachment!.Sha256, StringComparison.Ordinal))
            throw new ArgumentException(
                $"attachment.sha256 {parsed.Attachment!.Sha256} does not match attachment bytes {actual}",
                nameof(attachment));

        return new BillingPackage(payloadJson.ToArray(), attachment.ToArray(), parsed);
    }

    private static void Validate(PackagePayload payload)
    {
        var problems = payload.MissingOrInvalid();
        if (problems.Count > 0)
            throw new ArgumentException(
                $"payload violates contract: {string.Join("; ", problems)}", nameof(payload));
    }
}
