using Npgsql;

// The tests share one database and the process-wide settings and object fabric.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EVDEFEN.Travel.Business.Tests;

/// <summary>The test database and parameterised SQL on it ($1, $2, ...).</summary>
internal static class Db
{
    public static string ConnectionString => TestDatabase.TestDatabase.Use();

    public static object? Sql(string sql, params object[] values)
    {
        using var db = new NpgsqlConnection(ConnectionString);
        db.Open();
        using var cmd = new NpgsqlCommand(sql, db);
        foreach (var value in values) cmd.Parameters.Add(new NpgsqlParameter { Value = value });
        return cmd.ExecuteScalar();
    }
}
