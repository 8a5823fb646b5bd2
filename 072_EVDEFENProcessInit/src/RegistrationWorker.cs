/*
 * Records that this process is running by writing one row per machine name, entry assembly name
 * and version to a ModuleVersion table. The row keeps its firstrun value from the first insert,
 * and later runs only refresh lastrun and lastsave. StartAsync launches RegisterMeAsync on a
 * background task without awaiting it, so host startup does not wait for the database.
 * RegisterMeAsync picks the data source and the SQL dialect from the configured provider, then
 * retries every minute until a write succeeds or the start token is cancelled. StopAsync does
 * nothing.
 */
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using EVDEFEN.Configuration;
using EVDEFEN.InstanceConfig;

namespace EVDEFEN.ProcessInit;

using Microsoft.Extensions.Options;

public partial class RegistrationWorker(
    ILogger<RegistrationWorker> logger,
    IOptions<TgInstanceOptions> instanceOption,
    INpgsqlDataSourceFactory dataSourceFactory
    )
    : IHostedService
{
    /// <summary>
    /// Options are read once at construction, so provider and connection string are fixed for the
    /// worker's lifetime.
    /// </summary>
    private readonly TgInstanceOptions _options = instanceOption.Value;

    async Task RegisterMeAsync(CancellationToken ct)
    {
        // Without an entry assembly name there is nothing to register: the method logs and
        // returns, with no retry.
        var appName = AssemblyHelper.GetEntryAssembly()?.GetName().Name;
        if (appName is null)
        {
            logger.LogError("AppName is null");
            return;
        }

        var hostName = Environment.MachineName;

        var version = GetMyVersion();
        
        // A missing connection string throws here, before the retry loop, so it is never retried.
        ArgumentNullException.ThrowIfNull(_options.ConnectionString, "_options.ConnectionString");
        DbDataSource dataSource;
        // The comparison ignores case, so "npgsql" also takes the injected PostgreSQL factory
        // path.
        if (string.Equals(_options.Provider, "Npgsql", StringComparison.OrdinalIgnoreCase))
        {
            dataSource = dataSourceFactory.GetOrCreate(_options.ConnectionString);
        }
        else
        {
            // Names registered through DbProviderFactories.RegisterFactory in UseTgInitialization
            // are resolved here.
            var factory = DbProviderFactories.GetFactory(_options.Provider) ?? throw new NotSupportedException("Cannot get DbProviderFactory for provider '" + _options.Provider + "'");

            dataSource = factory.CreateDataSource(_options.ConnectionString);
        }

        // A successful write or a cancellation leaves the loop. Any other exception is logged and
        // followed by a wait before the next attempt.
        do
        {
            try
            {
                if (string.Equals(_options.Provider, "Npgsql", StringComparison.OrdinalIgnoreCase))
                {
                    await this.WriteForPostgreSqlAsync(dataSource, hostName, appName, version, ct);
                    break;
                }
                else
                    await this.WriteForCommonSqlAsync(dataSource, hostName, appName, version, ct);
                break;
            }
            catch (OperationCanceledException)
            {
                break;
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "RegistrationWorker failed");
            }

            // 60000 ms gives one attempt per minute. The token also cuts the wait short.
            await Task.Delay(60000,ct);
        } while (!ct.IsCancellationRequested);
    }
    private async Task WriteForPostgreSqlAsync(DbDataSource dataSource, string hostName,
        string appName, string version, CancellationToken ct)
    {
        // The upsert relies on a unique key over (host, app, version). On conflict only lastrun
        // and lastsave change, so firstrun keeps its first value. One @now parameter feeds all
        // three timestamps.
        await using var cmd = dataSource.CreateCommand("""
INSERT INTO ModuleVersion (host, app, version, firstrun, lastrun, lastsave)
VALUES (@host, @app, @version, @now, @now, @now)
ON CONFLICT (host, app, version) 
DO UPDATE SET 
lastrun = EXCLUDED.lastrun,
lastsave = EXCLUDED.lastsave;
""")
            .Parameter("@host",hostName)
            .Parameter("@app",appName)
            .Parameter("@version",version)
            .Parameter("@now",DateTime.UtcNow)
            ;
        await cmd.ExecuteNonQueryAsync(ct);
    }

    /// <summary>
    /// Portable path for providers without ON CONFLICT. It tries an UPDATE and inserts only when no
    /// row matched. Both commands share one open connection.
    /// </summary>
    private async Task WriteForCommonSqlAsync(DbDataSource dataSource, string hostName, string appName, string version, CancellationToken ct)
    {
        await using var connection = await dataSource.OpenConnectionAsync(ct).ConfigureAwait(false);
        {
            // 첫 번째 커맨드: UPDATE
            bool shouldInsert;
            {
                await using var updateCmd = connection.Command("""
        update ModuleVersion 
        set LastRun=@now, LastSave=@now
        where host=@host and app=@app and version=@version
        """)
                    .Parameter("@host", hostName)
                    .Parameter("@app", appName)
                    .Parameter("@version", version)
                    .Parameter("@now", DateTime.UtcNow);

                var result = await updateCmd.ExecuteNonQueryAsync(ct);
                // For example, 1 row updated means the row exists and nothing is inserted; 0 means
                // this host/app/version is new.
                shouldInsert = result <= 0;
            }

            // 조건에 따른 INSERT
            if (shouldInsert)
            {
                await using var insertCmd = connection.Command("""
        insert into ModuleVersion (host, app, version, firstrun, lastrun, lastsave)
        values (@host, @app, @version, @now, @now, @now);
        """)
                    .Parameter("@host", hostName)
                    .Parameter("@app", appName)
                    .Parameter("@version", version)
                    .Parameter("@now", DateTime.UtcNow);

                await insertCmd.ExecuteNonQueryAsync(ct);
            }
        }
    }

    static string GetMyVersion()
    {
        var assembly = AssemblyHelper.GetEntryAssembly();
        string? version = null;
        if (assembly != null)
        {
           var v = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);
           version = v.ProductVersion;
           if (version != null)
           {
               var match = InfoVersionRegex().Match(version);

               if (match.Success)
               {
                   version = match.Value;
               }
           }
        }

        version ??= new Version().ToString();

        return version;
    }
    
    

    /// <summary>
    /// Matches four numeric parts with an optional hyphen suffix that stops before any '+'.
    /// </summary>
    [GeneratedRegex(@"\d+\.\d+\.\d+.\d+(-[^+]+)?")]
    private static partial Regex InfoVersionRegex();


    /// <summary>
    /// Fire-and-forget: returns a completed task at once. The loop stops only through the token
    /// passed in here, not through StopAsync.
    /// </summary>
    public Task StartAsync(CancellationToken cancellationToken)
    {
       Task.Run(() => RegisterMeAsync(cancellationToken), cancellationToken);
       return Task.CompletedTask;
    }

    public Task StopAsync(CancellationToken cancellationToken)
    {
        return Task.CompletedTask;
    }
}
