/*
 * Supplies the hashing and HMAC pieces of the intake contract: lower-case SHA-256 hex of payload
 * and attachment, the newline-joined canonical string, and its Base64 HMAC-SHA256 keyed with the
 * secret's UTF-8 bytes. It also checks a received signature in constant time and generates the
 * base64url random values used as secrets and nonces.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace EVDEFEN.Billing.Contract;

public static class PackageSignature
{
    public const string Algorithm = "HMAC-SHA256";
    public const int SecretBytes = 32;

    public static string Sha256Hex(ReadOnlySpan<byte> data)
        => Convert.ToHexString(SHA256.HashData(data)).ToLowerInvariant();

    /// <summary>
    /// Joins six fields, one per line, with no trailing newline. The field order is part of the
    /// contract, and any change breaks every signature.
    /// </summary>
    public static string CanonicalString(
        string client, string timestamp, string nonce,
        int contractVersion, string payloadSha256Hex, string attachmentSha256Hex)
        => string.Join('\n',
            client, timestamp, nonce,
            contractVersion.ToString(CultureInfo.InvariantCulture),
            payloadSha256Hex, attachmentSha256Hex);

    public static string Compute(string secret, string canonicalString)
        => Convert.ToBase64String(HMACSHA256.HashData(
            Encoding.UTF8.GetBytes(secret), Encoding.UTF8.GetBytes(canonicalString)));

    public static bool Verify(string secret, string canonicalString, string signatureBase64)
    {
        if (string.IsNullOrWhiteSpace(signatureBase64)) return false;

        Span<byte> received = stackalloc byte[64];
        // The value must decode to exactly 32 bytes, the HMAC-SHA256 length. A longer string does
        // not fit the 64-byte buffer and is rejected.
        if (!Convert.TryFromBase64String(signatureBase64.Trim(), received, out var receivedLength) ||
            receivedLength != SecretBytes)
            return false;

        Span<byte> expected = stackalloc byte[32];
        HMACSHA256.HashData(
            Encoding.UTF8.GetBytes(secret),
            Encoding.UTF8.GetBytes(canonicalString),
            expected);

        return CryptographicOperations.FixedTimeEquals(expected, received[..receivedLength]);
    }

    /// <summary>
    /// 32 random bytes give 44 Base64 characters with one '='. After trimming it and swapping '+'
    /// and '/', 43 URL-safe characters remain.
    /// </summary>
    public static string GenerateSecret()
        => Convert.ToBase64String(RandomNumberGenerator.GetBytes(SecretBytes))
            .TrimEnd('=').Replace('+', '-').Replace('/', '_');

    public static bool IsValidNonce(string nonce)
    {
        if (nonce is null or { Length: < 16 or > 128 }) return false;
        foreach (var c in nonce)
            if (!(char.IsAsciiLetterOrDigit(c) || c is '-' or '_')) return false;
        return true;
    }

    public static string GenerateNonce() => GenerateSecret();
}
