using System.Data.Common;
using System.Data.SqlClient;
using EVDEFEN.Travel.Transfer.DataFabric;
using EVDEFEN.Travel.Transfer.ObdeRo;
using Stubs.TransferSqlServer;
using EVDEFEN.Configuration;
using Xunit;

namespace EVDEFEN.Travel.Transfer.Tests;

/// <summary>
/// The Transfer back office's SQL Server stand-in, made the database of the Transfer backend and of
/// the back-office connector (ObdeRo's, as the flight search installations configure it). The
/// connector and the backends load once per process, so every test of this project shares it.
/// Each test names the statement it answers (a piece of its SQL) and the table it returns.
/// </summary>
public sealed class TransferFixture : IDisposable
{
    public readonly Dictionary<string, Table> Answers = new(StringComparer.OrdinalIgnoreCase);
    public readonly List<(string Sql, IReadOnlyDictionary<string, object?> Parameters)> Statements = [];
    public readonly TransferSqlServer Server;

    public TransferFixture()
    {
        Server = new TransferSqlServer((sql, parameters) =>
        {
            lock (Statements) Statements.Add((sql, parameters));
            lock (Answers) return Answers.FirstOrDefault(a => sql.Contains(a.Key, StringComparison.OrdinalIgnoreCase)).Value;
        });
        TestDatabase.TestDatabase.Use();
        // as the programs' start (TgInitializationHelper) does
        DbProviderFactories.RegisterFactory("System.Data.SqlClient", SqlClientFactory.Instance);
        TestDatabase.TestDatabase.SetConfiguration(new ConnectionStringConfiguration { Name = "Transfer", ConnectionString = Server.ConnectionString, ProviderName = "System.Data.SqlClient" });
        TestDatabase.TestDatabase.SetConfiguration(new ObdeRoTransferConnectorConfiguration { ConnectionStringName = "Transfer", TravelstoreUser = "travelstore" });
        TestDatabase.TestDatabase.SetConfiguration(new TransferBackendConfiguration { Name = "Backoffice", ConnectionStringName = "Transfer", ReadOnly = true });
    }

    public void Answer(string sqlPart, Table table)
    {
        lock (Answers) Answers[sqlPart] = table;
    }

    public void Dispose() => Server.Dispose();
}

[CollectionDefinition(Name)]
public sealed class TransferCollection : ICollectionFixture<TransferFixture>
{
    public const string Name = "Transfer";
}
