/*
 * Defines storage for JSON configuration documents keyed by id, with lookup, deletion and
 * reinitialisation.
 */
namespace EVDEFEN.Guard.Data;

public interface ITgConfigStorage
{
    bool Init();

    Task<string?> GetConfigurationJsonAsync(string id);

    Task SetConfigurationJsonAsync(string id, string json);

    Task<string[]> FindConfigurationIdsAsync(string commonName);

    Task DeleteConfigurationAsync(string id);
}
