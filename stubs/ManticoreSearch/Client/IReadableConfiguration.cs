// Stands in for the ManticoreSearch client: the settings an API call reads.
namespace ManticoreSearch.Client
{
    public interface IReadableConfiguration
    {
        string BasePath { get; }
    }
}
