using System.Data.Common;
using BrivoLio.Configuration;
using EVDEFEN.Configuration;
using Newtonsoft.Json;
using Npgsql;

namespace EVDEFEN.TestDatabase;

/// <summary>
/// A fresh PostgreSQL database loaded from the repository's db/*.sql, made the process's instance
/// database (Manager.Default), with the default object fabric on it. The server is the one of
/// EVDEFEN_TEST_PG (default: postgres on 127.0.0.1, as .ci/services starts it).
/// </summary>
public static class TestDatabase
{
    private static readonly object Lock = new();
    private static string? _connectionString;

    public static string ServerConnectionString =>
        Environment.GetEnvironmentVariable("EVDEFEN_TEST_PG") ?? "Host=127.0.0.1;Username=postgres;Password=postgres";

    /// <summary>
    /// Creates the database once per process and returns its connection string.
    /// </summary>
    public static string Use()
    {
        lock (Lock)
        {
            if (_connectionString != null) return _connectionString;
            var name = "evdefen_test_" + Environment.ProcessId;
            using (var server = new NpgsqlConnection(ServerConnectionString))
            {
                server.Open();
                Execute(server, $"DROP DATABASE IF EXISTS {name}");
                Execute(server, $"CREATE DATABASE {name}");
            }

            var cs = new NpgsqlConnectionStringBuilder(ServerConnectionString) { Database = name, Pooling = false }.ConnectionString;
            using (var db = new NpgsqlConnection(cs))
            {
                db.Open();
                var dir = Path.Combine(RepositoryRoot(), "db");
                foreach (var file in new[] { "brivolio.sql", "processor.sql", "mail.sql", "travel.sql" })
                    Execute(db, File.ReadAllText(Path.Combine(dir, file)));
            }

            DbProviderFactories.RegisterFactory("Npgsql", NpgsqlFactory.Instance);
            Manager.Default.ApplyInstanceDescriptor(new ConfigurationInstanceDescriptor
            {
                Name = Manager.Default.InstanceName, Provider = "Npgsql", ConnectionString = cs,
            });
            SetConfiguration(new DbBackendConfiguration { Name = "Database", ConnectionStringName = Manager.ApplicationServicesConnectionStringName });
            SetConfiguration(new ObjectFabricConfiguration { Name = "Common", IsDefault = true, BackendName = "Database" });
            _connectionString = cs;
            return cs;
        }
    }

    /// <summary>
    /// Stores a configuration section as the programs read it: JSON with its $type, in tgconfiguration.
    /// </summary>
    public static void SetConfiguration(ConfigurationBase configuration)
    {
        var json = JsonConvert.SerializeObject(configuration, new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Objects });
        Manager.Default.SetConfigurationJson(configuration.InternalName, json);
        // The object fabric reads its backends once; one stored after that is read at the next access.
        if (BrivoLio.ObjectFabric.IsConfigurationLoaded)
            typeof(BrivoLio.ObjectFabric).GetField("_nextConfigurationLoad", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)!.SetValue(null, DateTime.MinValue);
    }

    private static void Execute(NpgsqlConnection conn, string sql)
    {
        using var cmd = new NpgsqlCommand(sql, conn);
        cmd.ExecuteNonQuery();
    }

    private static string RepositoryRoot()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Backend.slnx"))) dir = dir.Parent;
        return dir?.FullName ?? throw new DirectoryNotFoundException("Backend.slnx not found above " + AppContext.BaseDirectory);
    }
}
