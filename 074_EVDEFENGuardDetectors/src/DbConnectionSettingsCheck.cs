/*
 * Checks the two extra database logins held in configuration. It reloads the configuration and
 * requires an ApplicationServices connection string; if that string's provider is not Npgsql, it
 * stops with no problem. It then opens the super-user connection and asks pg_roles whether that
 * login has rolsuper. Next it opens the read-only connection, reads one table, and tries an insert
 * plus delete that must fail. Findings from both probes are gathered in one StringBuilder, so a
 * single result can report both, while cancellation returns an empty result instead.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;
using Serilog;
using EVDEFEN.Configuration;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;
using EVDEFEN.Guard.Detectors;
using BelbeRix;

namespace EVDEFEN.Guard.Detectors;

public class DbConnectionSettingsCheck : CronPassiveDetectorBase<DbConnectionSettingsCheckConfig, DbConnectionSettingsCheckPresenter>
{
    public DbConnectionSettingsCheck(IProblemRegistrar problemRegistrar) : base(problemRegistrar, "Periodic check of special DB connections")
    {
    }


    protected override CheckProblemResult GetTestProblemResult()
    {
        // Fixed text returned for test alerts; no database query is run for it.
        return new CheckProblemResult("This is a test alert. Check for problems with your database connection string configuration.");
    }


    protected override async Task<CheckProblemResult> OnCheckProblemAsync(CancellationToken stoppingToken)
    {
        var cfgManager = Manager.Default;
        // Reloaded on every run so the connection strings read below reflect the current
        // configuration.
        cfgManager.Reload();

        var errors = new StringBuilder();

        var settings = cfgManager.GetConnectionString("ApplicationServices");
        if (settings == null) return new CheckProblemResult($"No connection string parameters 'ApplicationServices'. Check instances.conf file for configuration {cfgManager.InstanceDescriptor?.Name}");
        // Only PostgreSQL setups are probed, since both probes use Npgsql; any other provider
        // counts as healthy.
        if (settings.ProviderName != "Npgsql") return new CheckProblemResult();

        {
            var connectionString = cfgManager.GetSuperUserConnectionString();
            if (string.IsNullOrWhiteSpace(connectionString))
            {
                errors.AppendLine("No super-user connection string.");
            }
            else
            {
                // Declared outside try so finally can dispose a connection that failed to open; it
                // stays null if the constructor throws, hence the null-conditional dispose.
                NpgsqlConnection conn = null;
                try
                {
                    conn = new NpgsqlConnection(connectionString);
                    await conn.OpenAsync(stoppingToken).ConfigureAwait(false);

                    var cmd = conn.CreateCommand();
                    await using (cmd.ConfigureAwait(false))
                    {
                        cmd.CommandText = @"SELECT r.rolsuper
FROM pg_catalog.pg_roles r
WHERE r.rolname = @name;";
                        // The role is looked up by the user name the open connection actually
                        // logged in as. If no role row matches, ExecuteScalarAsync returns null,
                        // the bool? is null, and the login is reported as not super-user.
                        cmd.Parameters.AddWithValue("name", conn.UserName);
                        var isSuper = (bool?) await cmd.ExecuteScalarAsync(stoppingToken);
                        if (isSuper != true)
                        {
                            errors.Append("Connection user '").Append(conn.UserName).AppendLine("' is not super-user.");
                        }

                        await conn.CloseAsync();
                        Log.ForContext<DbConnectionSettingsCheck>().Verbose("Super-user checked");
                    }
                }
                catch (NpgsqlException ex)
                {
                    // Driver failures are logged at Verbose and appended to the report, so the
                    // method still goes on to the read-only probe.
                    Log.ForContext<DbConnectionSettingsCheck>().Verbose(ex, "Database check problem");
                    errors.Append("Error on super-user check: ").AppendLine(ex.FullMessage());
                }
                catch (OperationCanceledException)
                {
                    Log.ForContext<DbConnectionSettingsCheck>().Verbose("Cancelled");
                    // Cancellation discards any errors already collected and reports no problem,
                    // so a stop mid-check raises no alert.
                    return new CheckProblemResult();
                }
                catch (Exception ex)
                {
                    Log.ForContext<DbConnectionSettingsCheck>().Verbose(ex, "Database check problem");
                    errors.Append("Error on super-user check: ").AppendLine(ex.FullMessage());
                }
                finally
                {
                    conn?.Dispose();
                }
            }
        }


        {
            // This second probe is independent of the first: a missing read-only string is
            // reported, but the method still reaches the final result.
            var connectionString = cfgManager.GetReadOnlyConnectionString();
            if (string.IsNullOrWhiteSpace(connectionString))
            {
                errors.AppendLine("No read-only user connection string.");
            }
            else
            {
                NpgsqlConnection conn = null;
                try
                {
                    conn = new NpgsqlConnection(connectionString);
                    await conn.OpenAsync(stoppingToken).ConfigureAwait(false);
                    {
                        var cmd = conn.CreateCommand();
                        await using (cmd.ConfigureAwait(false))
                        {
                            // A plain read must succeed; any failure here is caught by the outer
                            // handlers and reported as a read-only user error.
                            cmd.CommandText = "SELECT * from GdsBooking where Gds='None';";
                            var reader = await cmd.ExecuteReaderAsync(stoppingToken);
                            await using (reader.ConfigureAwait(false))
                            {
                                await reader.ReadAsync(stoppingToken);
                            }
                        }
                    }

                    // In this write probe, success is the problem. If the insert runs, execution
                    // reaches the append below and the user is reported as writable; the DELETE in
                    // the same command text targets the same Name.
                    try
                    {
                        var cmd = conn.CreateCommand();
                        await using (cmd.ConfigureAwait(false))
                        {
                            cmd.CommandText = "INSERT INTO DbControl (Name, Version, LastSave) VALUES ('FakeReadOnlyInsert',0,'2023-06-01');\nDELETE FROM DbControl WHERE Name='FakeReadOnlyInsert'";
                            var reader = await cmd.ExecuteReaderAsync(stoppingToken);
                            await using (reader.ConfigureAwait(false))
                            {
                                await reader.ReadAsync(stoppingToken);

                                errors.Append("User ").Append(conn.UserName).AppendLine(" is not read-only and has write permissions.");
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Any exception from the write attempt, whatever its cause, is treated as
                        // the expected outcome for a read-only login and is only logged.
                        Log.ForContext<DbConnectionSettingsCheck>().Verbose(e, "OK");
                    }

                    await conn.CloseAsync();
                    Log.ForContext<DbConnectionSettingsCheck>().Verbose("Read-only OK");
                }
                catch (NpgsqlException ex)
                {
                    Log.ForContext<DbConnectionSettingsCheck>().Verbose(ex, "Database check problem");
                    errors.Append("Error on read-only user check: ").AppendLine(ex.FullMessage());
                }
                catch (OperationCanceledException)
                {
                    Log.ForContext<DbConnectionSettingsCheck>().Verbose("Cancelled");
                    return new CheckProblemResult();
                }
                catch (Exception ex)
                {
                    Log.ForContext<DbConnectionSettingsCheck>().Verbose(ex, "Database check problem");
                    errors.Append("Error on read-only user check: ").AppendLine(ex.FullMessage());
                }
                finally
                {
                    conn?.Dispose();
                }
            }
        }

        // Non-empty errors become the problem text, one line per finding; for example, a missing
        // super-user string plus a writable read-only user gives two lines.
        if (errors.Length > 0) return new CheckProblemResult(errors.ToString());

        return new CheckProblemResult();
    }
}
