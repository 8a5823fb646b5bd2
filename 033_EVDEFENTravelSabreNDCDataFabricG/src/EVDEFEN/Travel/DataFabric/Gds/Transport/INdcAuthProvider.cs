namespace EVDEFEN.Travel.DataFabric.Gds.Transport;

/// <summary>
/// Supplies the bearer token for an NDC REST API and drops it when the API rejects it.
/// </summary>
public interface INdcAuthProvider {

    /// <summary>
    /// Returns a valid access token, fetching a new one when none is held or it has expired.
    /// </summary>
    Task<string> GetAccessTokenAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// Forgets the held token, so the next <see cref="GetAccessTokenAsync"/> fetches a new one.
    /// </summary>
    void InvalidateToken();
}
