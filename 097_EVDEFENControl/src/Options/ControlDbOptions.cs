/*
 * Holds the database provider name, Npgsql unless set, and a connection string under section name
 * ControlDb.
 */
namespace EVDEFEN.Control.Options
{
    public class ControlDbOptions
    {
        public const string SectionName = "ControlDb";
        public string ProviderName { get; set; } = "Npgsql";
        public string ConnectionString { get; set; } = string.Empty;
    }
}
