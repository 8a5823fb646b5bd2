/*
 * Delivers a BillingPackage to the intake service and turns the outcome into an IntakeSendResult.
 * IntakeClient fixes the endpoint from the HttpClient's base address, asks PackageRequestFactory
 * for a signed multipart POST, sends it, and reads a JSON body and a Retry-After hint from the
 * reply. Transport failures and timeouts come back as Retry results instead of exceptions, but
 * cancellation through the caller's token still throws. The signed values also go out as headers,
 * so the receiver can rebuild the canonical string.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Billing.Contract.Client;

/// <summary>
/// Sends one built package to the intake endpoint POST /intake/packages.
/// </summary>
public sealed class IntakeClient
{
    public const string PackagesPath = "intake/packages";

    private readonly HttpClient _http;
    private readonly PackageRequestFactory _requests;
    private readonly Uri _endpoint;

    public IntakeClient(HttpClient http, string clientCode, string secret,
        TimeProvider time = null)
    {
        ArgumentNullException.ThrowIfNull(http);
        var baseAddress = http.BaseAddress
            ?? throw new ArgumentException("HttpClient.BaseAddress must point to the billing intake", nameof(http));

        _http = http;
        _requests = new PackageRequestFactory(clientCode, secret, time);
        // A base address whose path is /api/ or /api both yield /api/intake/packages, because any
        // trailing slash is trimmed before exactly one is added.
        _endpoint = new Uri(baseAddress.AbsoluteUri.TrimEnd('/') + "/" + PackagesPath);
    }

    public Uri Endpoint => _endpoint;

    public async Task<IntakeSendResult> SendAsync(BillingPackage package, CancellationToken ct = default)
    {
        // Each call builds a fresh request with a new nonce, and disposes it together with its
        // multipart content when the method returns.
        using var request = _requests.Create(package, _endpoint);
        try
        {
            using var response = await _http.SendAsync(request, ct).ConfigureAwait(false);
            var body = await ReadBodyAsync(response, ct).ConfigureAwait(false);
            return IntakeSendResult.FromResponse(response.StatusCode, body, RetryAfter(response));
        }
        catch (HttpRequestException ex)
        {
            return new IntakeSendResult(IntakeDelivery.Retry, ex.StatusCode, null, ex.Message);
        }
        catch (OperationCanceledException ex) when (!ct.IsCancellationRequested)
        {
            return new IntakeSendResult(IntakeDelivery.Retry, null, null, "timeout: " + ex.Message);
        }
    }

    private static async Task<IntakeResponse> ReadBodyAsync(HttpResponseMessage response, CancellationToken ct)
    {
        // Only the exact media type application/json is read, so application/problem+json or a
        // missing type yields a null body. An unparsable body is also returned as null rather than
        // as an error.
        if (response.Content.Headers.ContentType?.MediaType != "application/json")
            return null;
        try
        {
            await using var stream = await response.Content.ReadAsStreamAsync(ct).ConfigureAwait(false);
            return await JsonSerializer.DeserializeAsync<IntakeResponse>(
                stream, PackagePayload.JsonOptions, ct).ConfigureAwait(false);
        }
        catch (JsonException)
        {
            return null;
        }
    }

    private static TimeSpan? RetryAfter(HttpResponseMessage response)
    {
        var h = response.Headers.RetryAfter;
        // A delta value wins; an absolute date becomes a wait from now, clamped to zero when it is
        // already past.
        if (h?.Delta is { } delta) return delta;
        if (h?.Date is { } date)
        {
            var wait = date - DateTimeOffset.UtcNow;
            return wait > TimeSpan.Zero ? wait : TimeSpan.Zero;
        }
        return null;
    }
}

/// <summary>
/// Builds the signed intake request.
///
/// The client code lives inside the signed canonical string, which keeps the
/// X-Billing-Client header tamper-evident.
/// </summary>
public sealed class PackageRequestFactory
{
    public const string TimestampFormat = "yyyy-MM-dd'T'HH:mm:ss'Z'";

    private readonly string _clientCode;
    private readonly string _secret;
    private readonly TimeProvider _time;

    public PackageRequestFactory(string clientCode, string secret, TimeProvider time = null)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(clientCode);
        ArgumentException.ThrowIfNullOrWhiteSpace(secret);
        _clientCode = clientCode.Trim();
        _secret = secret;
        _time = time ?? TimeProvider.System;
    }

    public HttpRequestMessage Create(BillingPackage package, Uri requestUri, string nonce = null)
    {
        ArgumentNullException.ThrowIfNull(package);
        // Generated nonces are 43 base64url characters, inside the accepted 16-128 range; a
        // supplied nonce is checked against the same rule.
        nonce ??= PackageSignature.GenerateNonce();
        if (!PackageSignature.IsValidNonce(nonce))
            throw new ArgumentException("nonce must be 16-128 chars of [A-Za-z0-9_-]", nameof(nonce));

        var timestamp = _time.GetUtcNow().UtcDateTime.ToString(
            TimestampFormat, System.Globalization.CultureInfo.InvariantCulture);
        var contractVersion = package.ContractVersion.ToString(System.Globalization.CultureInfo.InvariantCulture);

        var canonical = PackageSignature.CanonicalString(
            _clientCode, timestamp, nonce, package.ContractVersion,
            package.PayloadSha256, package.AttachmentSha256);

        var payloadPart = new ReadOnlyMemoryContent(package.Payload);
        payloadPart.Headers.ContentType = new MediaTypeHeaderValue(BillingPackage.PayloadMime);

        var attachmentPart = new ReadOnlyMemoryContent(package.Attachment);
        attachmentPart.Headers.ContentType = new MediaTypeHeaderValue(package.AttachmentMime);

        var multipart = new MultipartFormDataContent
        {
            { payloadPart, IntakeHeaders.PayloadPart, BillingPackage.PayloadFileName },
            { attachmentPart, IntakeHeaders.AttachmentPart, package.AttachmentFileName }
        };

        // The version header is the same invariant-culture text that CanonicalString writes. The
        // signature covers the canonical string, not the body; the body is bound through its two
        // hashes.
        return new HttpRequestMessage(HttpMethod.Post, requestUri)
        {
            Content = multipart,
            Headers =
            {
                { IntakeHeaders.Client, _clientCode },
                { IntakeHeaders.Timestamp, timestamp },
                { IntakeHeaders.Nonce, nonce },
                { IntakeHeaders.ContractVersion, contractVersion },
                { IntakeHeaders.Signature, PackageSignature.Compute(_secret, canonical) }
            }
        };
    }
}
