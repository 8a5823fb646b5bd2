// Stands in for ClickHouse.Ado's ClickHouseConnection, over the HTTP interface of ClickHouse.
using System.Data;
using System.Data.Common;

namespace ClickHouse.Ado;

/// <summary>
/// Connection string keys (case-insensitive): Host, Port (HTTP port, default 8123), Database,
/// User, Password. Opening only checks the server with a ping; every command is one HTTP request.
/// </summary>
public class ClickHouseConnection : DbConnection
{
    /// <summary>
    /// Every command goes out as its own HTTP POST through this one shared client. ClickHouse.Ado
    /// instead keeps a TCP connection that speaks ClickHouse's native protocol. So here Close only
    /// changes State, and nothing tied to a server session carries over from one command to the
    /// next.
    /// </summary>
    private static readonly HttpClient SharedClient = new() { Timeout = Timeout.InfiniteTimeSpan };
    private ConnectionState _state = ConnectionState.Closed;
    private string _connectionString;

    public ClickHouseConnection()
    {
    }

    public ClickHouseConnection(string connectionString)
    {
        ConnectionString = connectionString;
    }

    public override string ConnectionString
    {
        get => _connectionString;
        set
        {
            _connectionString = value;
            var b = new DbConnectionStringBuilder { ConnectionString = value ?? string.Empty };
            string Get(string key, string def) => b.TryGetValue(key, out var v) && v?.ToString() is { Length: > 0 } s ? s : def;
            Host = Get("Host", "127.0.0.1");
            Port = int.Parse(Get("Port", "8123"));
            DatabaseName = Get("Database", "default");
            User = Get("User", "default");
            Password = Get("Password", string.Empty);
        }
    }

    public string Host { get; private set; } = "127.0.0.1";
    public int Port { get; private set; } = 8123;
    public string User { get; private set; } = "default";
    public string Password { get; private set; } = string.Empty;
    private string DatabaseName { get; set; } = "default";

    public override string Database => DatabaseName;
    public override string DataSource => $"{Host}:{Port}";
    public override string ServerVersion => string.Empty;
    public override ConnectionState State => _state;

    public override void ChangeDatabase(string databaseName) => DatabaseName = databaseName;

    public override void Open() => OpenAsync(CancellationToken.None).GetAwaiter().GetResult();

    public override async Task OpenAsync(CancellationToken cancellationToken)
    {
        using var response = await SharedClient.GetAsync(BaseUri + "ping", cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        _state = ConnectionState.Open;
    }

    public override void Close() => _state = ConnectionState.Closed;

    public new ClickHouseCommand CreateCommand() => new() { Connection = this };

    public ClickHouseCommand CreateCommand(string text) => new() { Connection = this, CommandText = text };

    protected override DbCommand CreateDbCommand() => CreateCommand();

    protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        => throw new NotSupportedException("ClickHouse has no transactions.");

    private string BaseUri => $"http://{Host}:{Port}/";

    /// <summary>
    /// Posts the query; the answer body is returned as text. A server error throws with the
    /// server's message.
    /// </summary>
    internal async Task<string> ExecuteAsync(string query, int timeoutSeconds, CancellationToken ct)
    {
        if (_state != ConnectionState.Open)
            throw new InvalidOperationException("The connection is not open.");

        using var cts = CancellationTokenSource.CreateLinkedTokenSource(ct);
        if (timeoutSeconds > 0) cts.CancelAfter(TimeSpan.FromSeconds(timeoutSeconds));

        var uri = BaseUri + "?database=" + Uri.EscapeDataString(DatabaseName);
        using var request = new HttpRequestMessage(HttpMethod.Post, uri) { Content = new StringContent(query) };
        request.Headers.Add("X-ClickHouse-User", User);
        if (Password.Length > 0) request.Headers.Add("X-ClickHouse-Key", Password);

        using var response = await SharedClient.SendAsync(request, cts.Token).ConfigureAwait(false);
        var body = await response.Content.ReadAsStringAsync(cts.Token).ConfigureAwait(false);
        if (!response.IsSuccessStatusCode)
            throw new ClickHouseException(body.Trim());
        return body;
    }
}

public class ClickHouseException : DbException
{
    public ClickHouseException(string message) : base(message)
    {
    }
}
