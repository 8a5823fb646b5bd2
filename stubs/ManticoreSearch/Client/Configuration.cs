// Stands in for the ManticoreSearch client: where the Manticore HTTP API listens.
namespace ManticoreSearch.Client
{
    public class Configuration : IReadableConfiguration
    {
        public string BasePath { get; set; } = "http://127.0.0.1:9308";
    }
}
