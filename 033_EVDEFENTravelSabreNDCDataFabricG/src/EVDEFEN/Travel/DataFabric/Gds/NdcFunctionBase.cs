namespace EVDEFEN.Travel.DataFabric.Gds;

using System.Text.Json;
using System.Text.Json.Serialization;
using EVDEFEN.Travel.DataFabric.Gds.Transport;

/// <summary>
/// One call of an NDC REST API: the request built by <see cref="BuildRequest"/> is posted as JSON to
/// the endpoint, and a non-null response goes to <see cref="OnSuccess"/>, a failed one to <see cref="OnError"/>.
/// </summary>
public abstract class NdcFunctionBase<TRequest, TResponse>
    where TRequest : class
    where TResponse : class {

    private static readonly JsonSerializerOptions JsonOptions = new() {
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        WriteIndented = false
    };

    protected Serilog.ILogger Logger { get; }

    protected INdcRestClient RestClient { get; }

    /// <summary>Path of the API call, relative to the client's base URL.</summary>
    public string EndpointPath { get; }

    /// <summary>Name of the call, used in logs.</summary>
    public string FunctionName { get; }

    protected NdcFunctionBase(INdcRestClient restClient, string endpointPath, string functionName) {
        RestClient = restClient ?? throw new ArgumentNullException(nameof(restClient));
        EndpointPath = endpointPath ?? throw new ArgumentNullException(nameof(endpointPath));
        FunctionName = functionName ?? GetType().Name;
        Logger = Serilog.Log.ForContext(GetType());
    }

    /// <summary>Builds the request body; throws when a required value was not set.</summary>
    protected abstract TRequest BuildRequest();

    /// <summary>Takes the response of a successful call.</summary>
    protected abstract void OnSuccess(TResponse response);

    /// <summary>Called with the error summary when the call gave no response.</summary>
    protected virtual void OnError(string errorSummary) {
        Logger.Error("{FunctionName} failed: {Errors}", FunctionName, errorSummary);
    }

    /// <summary>Summary of the last call's errors; null when there is none to tell.</summary>
    protected virtual string? GetLastErrorSummary() => null;

    protected virtual string SerializeRequest(TRequest request) => JsonSerializer.Serialize(request, JsonOptions);

    /// <summary>
    /// Posts the request and returns the response, or null when the call failed.
    /// </summary>
    public async Task<TResponse?> ExecuteAsync(CancellationToken ct = default) {
        var request = BuildRequest();
        Logger.Debug("{FunctionName} POST {Endpoint}", FunctionName, EndpointPath);
        var response = await RestClient.PostAsync<TRequest, TResponse>(EndpointPath, request, ct).ConfigureAwait(false);
        if (response == null) {
            OnError(GetLastErrorSummary() ?? $"{FunctionName}: no response");
            return null;
        }
        OnSuccess(response);
        return response;
    }
}
