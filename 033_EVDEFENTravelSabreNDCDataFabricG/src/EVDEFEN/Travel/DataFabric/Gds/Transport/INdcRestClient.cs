namespace EVDEFEN.Travel.DataFabric.Gds.Transport;

/// <summary>
/// JSON client of an NDC REST API; every call returns null when the API answers with an error.
/// </summary>
public interface INdcRestClient {

    string BaseUrl { get; }

    Task<TResponse?> GetAsync<TResponse>(string endpoint, CancellationToken cancellationToken = default)
        where TResponse : class;

    Task<TResponse?> PostAsync<TRequest, TResponse>(string endpoint, TRequest body, CancellationToken cancellationToken = default)
        where TRequest : class
        where TResponse : class;

    Task<TResponse?> PostAsync<TResponse>(string endpoint, CancellationToken cancellationToken = default)
        where TResponse : class;
}
