/*
 * A Kiota parse-node factory for application/json. It reads the whole body into a string, parses
 * it with System.Text.Json, and returns a JsonParseNode with an after-assign hook. The hook stamps
 * each parsed BaseResponse with the raw text and with the text of the root ErrorResponse. Because
 * the body is read only once, the node and the hook both work from the same captured copy.
 */
using System.IO;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Json;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.KiotaFix;

/// <summary>
/// The JSON parse-node factory, except that it keeps the raw body: every BaseResponse parsed from
/// it gets the whole body and the body's root ErrorResponse (as JSON text) in its AdditionalData,
/// under the TpJsonAdditionalHackNames keys.
/// </summary>
public class KiotaFixJsonParseNodeFactory : IParseNodeFactory
{
    /// <summary>
    /// A shared instance built on the default Kiota serialization context.
    /// </summary>
    public static KiotaFixJsonParseNodeFactory Instance { get; } = new();

    private readonly KiotaJsonSerializationContext _serializationContext;

    public KiotaFixJsonParseNodeFactory() : this(KiotaJsonSerializationContext.Default) { }

    public KiotaFixJsonParseNodeFactory(KiotaJsonSerializationContext serializationContext)
    {
        _serializationContext = serializationContext;
    }

    public string ValidContentType => "application/json";

    public async Task<IParseNode> GetRootParseNodeAsync(string contentType, Stream content, CancellationToken cancellationToken = default)
    {
        // Only the value application/json passes, in any letter case; any other text, including
        // one with parameters, throws.
        if (string.IsNullOrEmpty(contentType))
            throw new ArgumentNullException(nameof(contentType));
        if (!ValidContentType.Equals(contentType, StringComparison.OrdinalIgnoreCase))
            throw new ArgumentOutOfRangeException($"expected a {ValidContentType} content type");
        ArgumentNullException.ThrowIfNull(content);

        using var reader = new StreamReader(content);
        var raw = await reader.ReadToEndAsync(cancellationToken).ConfigureAwait(false);
        using var document = JsonDocument.Parse(raw);
        // Clone detaches the root from the JsonDocument, which is disposed when this method
        // returns, so the node can still read it later.
        var root = document.RootElement.Clone();
        string? errorResponse = null;
        // ErrorResponse is looked for only as a top-level property of an object root; otherwise
        // the value stays null.
        if (root.ValueKind == JsonValueKind.Object && root.TryGetProperty(nameof(ErrorResponse), out var error))
            errorResponse = error.GetRawText();

        return new JsonParseNode(root, _serializationContext)
        {
            OnAfterAssignFieldValues = parsable =>
            {
                if (parsable is BaseResponse response)
                {
                    // An existing AdditionalData is kept; only these two keys are set, replacing
                    // any earlier values under them.
                    response.AdditionalData ??= new Dictionary<string, object>();
                    response.AdditionalData[TpJsonAdditionalHackNames.OriginalResponseData] = raw;
                    response.AdditionalData[TpJsonAdditionalHackNames.ErrorResponseData] = errorResponse!;
                }
            }
        };
    }
}
