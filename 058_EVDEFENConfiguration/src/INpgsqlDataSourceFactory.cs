using Npgsql;

namespace EVDEFEN.Configuration
{
	/// <summary>
	/// Gives out one shared NpgsqlDataSource per connection string.
	/// </summary>
	public interface INpgsqlDataSourceFactory
	{
		NpgsqlDataSource GetOrCreate(string connectionString);
	}
}
