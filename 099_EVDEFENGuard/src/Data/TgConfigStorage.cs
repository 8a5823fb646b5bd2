using System.Data.Common;
using EVDEFEN.Configuration;
using EVDEFEN.DB;

namespace EVDEFEN.Guard.Data;

/// <summary>
/// The configuration sections of the guard's instance database (tgconfiguration), as JSON by name.
/// </summary>
public class TgConfigStorage : ITgConfigStorage
{
    /// <summary>
    /// Reads the instance file again and forgets the loaded sections.
    /// </summary>
    public bool Init()
    {
        Manager.Default.Reload();
        return Manager.Default.InstanceDescriptor != null;
    }

    public Task<string?> GetConfigurationJsonAsync(string id)
    {
        using var conn = Open();
        return Task.FromResult(ConfigurationStorage.Read(conn, null, id));
    }

    public Task SetConfigurationJsonAsync(string id, string json)
    {
        Manager.Default.SetConfigurationJson(id, json);
        return Task.CompletedTask;
    }

    /// <summary>
    /// The names of the group's sections ("{commonName}_...").
    /// </summary>
    public Task<string[]> FindConfigurationIdsAsync(string commonName)
    {
        using var conn = Open();
        return Task.FromResult(ConfigurationStorage.ReadAll(conn).Keys.Where(k => k.StartsWith(commonName + "_", StringComparison.Ordinal)).ToArray());
    }

    public async Task DeleteConfigurationAsync(string id)
    {
        await using var conn = Open();
        await using var cmd = conn.Command("delete from tgconfiguration where name=@name").Parameter("@name", id);
        await cmd.ExecuteNonQueryAsync();
        Manager.Default.Reload();
    }

    internal static DbConnection Open()
    {
        var conn = Manager.CreateConnection(Manager.Default.InstanceDescriptor!) ?? throw new InvalidOperationException("No instance database");
        conn.Open();
        return conn;
    }
}
