namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds;

using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre.ndc.Common;

/// <summary>
/// Base class for Sabre NDC function calls.
/// Uses <see cref="SabreNdcRestClient"/> for HTTP calls.
/// </summary>
public abstract class SabreNdcFunctionBase<TRequest, TResponse> : NdcFunctionBase<TRequest, TResponse>
    where TRequest : class
    where TResponse : class {

    /// <summary>
    /// Typed accessor for the Sabre REST client.
    /// </summary>
    protected SabreNdcRestClient RestClient => (SabreNdcRestClient)base.RestClient;

    /// <summary>
    /// Last HTTP status code from the most recent API call, or null if no call was made.
    /// </summary>
    public int? LastStatusCode => RestClient.LastStatusCode;

    /// <summary>
    /// Raw order errors from the most recent API call (if any).
    /// </summary>
    public OrderError[]? LastErrors => RestClient.LastErrors;

    /// <summary>
    /// Returns a human-readable summary of the last API errors.
    /// </summary>
    public string ErrorSummary => GetLastErrorSummary();

    /// <summary>
    /// All wiring is left to the base class; this constructor only narrows the client type to the
    /// Sabre REST client.
    /// </summary>
    protected SabreNdcFunctionBase(
        SabreNdcRestClient restClient,
        string endpointPath,
        string functionName)
        : base(restClient, endpointPath, functionName) {
    }

    /// <summary>
    /// Returns the JSON request body that would be sent for this function.
    /// </summary>
    public string? GetRequestJson() {
        // A null request means nothing can be built, and null is returned instead of serializing
        // an empty body.
        var request = BuildRequest();
        return request == null ? null : SerializeRequest(request);
    }

    /// <summary>
    /// The summary reads the shared client's errors, so it reflects whichever call last went
    /// through that client, not necessarily this function's.
    /// </summary>
    protected override string? GetLastErrorSummary() {
        return FormatErrors(RestClient.LastErrors);
    }

    protected override void OnError(string errorSummary) {
        base.OnError(errorSummary);
    }

    /// <summary>
    /// Formats an array of order errors into a human-readable string.
    /// </summary>
    protected static string FormatErrors(OrderError[]? errors) {
        // Both null and an empty array give "(none)", so callers always get text to show or log.
        if (errors == null || errors.Length == 0) return "(none)";
        // Two errors join as "C1: msg1; C2: msg2"; a null code or message shows as blank around
        // the colon.
        return string.Join("; ", errors.Select(e => $"{e.Code}: {e.Message}"));
    }
}
