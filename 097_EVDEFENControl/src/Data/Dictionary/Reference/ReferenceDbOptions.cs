namespace EVDEFEN.Control.Data.Dictionary.Reference;

/// <summary>
/// Configuration options for the reference dictionary database connection.
/// </summary>
public class ReferenceDbOptions
{
    /// <summary>
    /// Configuration section name.
    /// </summary>
    public const string SectionName = "ReferenceDb";

    /// <summary>
    /// Database provider name (e.g. Npgsql).
    /// </summary>
    public string ProviderName { get; set; } = "Npgsql";

    /// <summary>
    /// Database connection string.
    /// </summary>
    public string ConnectionString { get; set; } = "";
}
