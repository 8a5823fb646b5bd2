/*
 * Extension methods on DbConnection that build commands, work out which SQL dialect a connection
 * speaks, unwrap wrapper connections and adjust PostgreSQL connection strings. Every Command and
 * SP overload starts from CreateBaseCommand and then sets only the command text and type.
 * SqlDialect and RealConnection both look through DbReliableConnection to the connection it wraps.
 * FixPostgreeConnectionString works on the raw string, editing one setting after another.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Npgsql;
using BelbeRix.Reliable;

namespace BelbeRix;

public static class DbConnectionExtension
{
    /// <summary>
    /// Shared starting point for every Command and SP overload, so they all get the same timeout
    /// and transaction handling. A null tran leaves the command outside any transaction.
    /// </summary>
    public static DbCommand CreateBaseCommand(this DbConnection conn, DbTransaction? tran = null)
    {
        var cmd = conn.CreateCommand();
        // The timeout is in seconds, so a command may run for up to five minutes before it is
        // aborted.
        cmd.CommandTimeout = 300;
        cmd.Transaction = tran;
        return cmd;
    }


    /// <summary>
    /// Creates a command for the given SQL statement with the specified command type against the specified connection.
    /// Example: conn.Command("select * from ...", CommandType.Text);
    /// </summary>
    public static DbCommand Command(this DbConnection conn, string sql, CommandType commandType)
    {
        var cmd = CreateBaseCommand(conn, null);
        cmd.CommandText = sql;
        cmd.CommandType = commandType;
        return cmd;
    }

    /// <summary>
    /// Creates a command for the given SQL statement against the specified connection.
    /// Example: conn.Command("select * from ...");
    /// </summary>
    public static DbCommand Command(this DbConnection conn, string sql)
    {
        var cmd = CreateBaseCommand(conn, null);
        cmd.CommandText = sql;
        cmd.CommandType = CommandType.Text;
        return cmd;
    }

    /// <summary>
    /// Creates a command for the given SQL statement against the specified connection.
    /// Example: conn.Command(tran, "select * from ...");
    /// </summary>
    public static DbCommand Command(this DbConnection conn, DbTransaction? tran, string sql)
    {
        var cmd = CreateBaseCommand(conn, tran);
        cmd.CommandText = sql;
        cmd.CommandType = CommandType.Text;
        return cmd;
    }

    /// <summary>
    /// Creates a command for the given SQL statement with the specified command type against the specified connection.
    /// Example:
    ///   conn.Command(tran, "add_user", CommandType.StoredProcedure);
    /// </summary>
    public static DbCommand Command(this DbConnection conn, DbTransaction? tran, string sql, CommandType commandType)
    {
        var cmd = CreateBaseCommand(conn, tran);
        cmd.CommandText = sql;
        cmd.CommandType = commandType;
        return cmd;
    }

    /// <summary>
    /// Creates a command for the given stored procedure name against the specified connection.
    /// </summary>
    public static DbCommand SP(this DbConnection conn, string spName)
    {
        var cmd = CreateBaseCommand(conn, null);
        cmd.CommandText = spName;
        cmd.CommandType = CommandType.StoredProcedure;
        return cmd;
    }

    /// <summary>
    /// Creates a command for the given stored procedure name against the specified connection.
    /// </summary>
    public static DbCommand SP(this DbConnection conn, DbTransaction? tran, string spName)
    {
        var cmd = CreateBaseCommand(conn, tran);
        cmd.CommandText = spName;
        cmd.CommandType = CommandType.StoredProcedure;
        return cmd;
    }

    /// <summary>
    /// Checks the provider type's namespace first and falls back to type checks only when no
    /// namespace text matches. For example, a DbReliableConnection wrapping an NpgsqlConnection has
    /// the namespace "Npgsql" and so resolves to PostgreSql at the namespace step.
    /// </summary>
    public static SqlDialectEnum SqlDialect(this DbConnection conn)
    {
        var nameSpace = conn.GetType().Namespace;
        // For a reliable wrapper, the wrapped connection's namespace decides. If that namespace is
        // null, CommonSql is returned before the wrapper's own SqlDialect is ever read.
        if (conn is DbReliableConnection rel) nameSpace = rel.RealConnection.GetType().Namespace;
        if (nameSpace is null)              return SqlDialectEnum.CommonSql;
        // Only the SQLite match ignores case. The Npgsql, PostgreSql and SqlClient matches are
        // case-sensitive.
        if (nameSpace.Contains("SQLite", StringComparison.OrdinalIgnoreCase)) return SqlDialectEnum.SqLite;
        if (nameSpace.Contains("Npgsql") || nameSpace.Contains("PostgreSql")) return SqlDialectEnum.PostgreSql;
        if (nameSpace.Contains("System.Data.SqlClient")) return SqlDialectEnum.MSSql;
        if (conn is NpgsqlConnection)       return SqlDialectEnum.PostgreSql;
        if (conn is SqlConnection)          return SqlDialectEnum.MSSql;
        if (conn is DbReliableConnection re) return re.SqlDialect;
        return SqlDialectEnum.CommonSql;
    }

    /// <summary>
    /// Each unwrap step calls itself on the inner connection, so nested traced and reliable layers
    /// are peeled off until a connection that is neither remains.
    /// </summary>
    public static DbConnection RealConnection(this DbConnection cnn)
    {
        var conn1 = cnn;
        if (conn1 is TracedDbConnection tr1) conn1 = tr1.RealConnection.RealConnection();
        if (conn1 is DbReliableConnection rel) conn1 = rel.RealConnection.RealConnection();
        return conn1;
    }

    public static string FixPostgreeConnectionString(this string connectionString, bool disablePooling = false)
    {
        if (string.IsNullOrWhiteSpace(connectionString)) return connectionString;
        // The setting is cut from its key up to, but not including, the next ';'. For example,
        // "Host=a;Convert Infinity DateTime=true;Port=5" becomes "Host=a;;Port=5". A match at
        // index 0 fails the p > 0 test and is left in place.
        var p = connectionString.IndexOf("Convert Infinity DateTime", StringComparison.OrdinalIgnoreCase);
        if (p > 0)
        {
            Serilog.Log.Fatal("Clean connection string from \"Convert Infinity DateTime\"");
            var p2 = connectionString.IndexOf(';',p + 1);
            if (p2 == -1)
            {
                connectionString = connectionString.Substring(0, p);
            }
            else
            {
                connectionString = connectionString.Substring(0, p) + connectionString.Substring(p2);
            }
        }

        // A case-insensitive "Timezone" match anywhere in the string, including inside another
        // value, counts as already set.
        p = connectionString.IndexOf("Timezone", StringComparison.OrdinalIgnoreCase);
        if (p < 0)
        {
            if (!connectionString.EndsWith(";", StringComparison.Ordinal)) connectionString += ";";
            connectionString += "Timezone=UTC;";
        }

        // Unlike the other lookups, this one is case-sensitive, so "applicationname=..." would not
        // stop a second ApplicationName from being appended.
        if (connectionString.IndexOf("ApplicationName", StringComparison.Ordinal) < 0)
        {
            if (!connectionString.EndsWith(";", StringComparison.Ordinal)) connectionString += ";";
            connectionString += "ApplicationName=" + DiagnosticHelper.CurrentProcessFullName + ";";
        }

        if (disablePooling)
        {
            // Any existing Pooling setting is removed first, so the appended Pooling=false is the
            // only one left in the string.
            p = connectionString.IndexOf("Pooling", StringComparison.OrdinalIgnoreCase);
            if (p > 0)
            {
                var p2 = connectionString.IndexOf(';', p + 1);
                if (p2 == -1)
                {
                    connectionString = connectionString.Substring(0, p);
                }
                else
                {
                    connectionString = connectionString.Substring(0, p) + connectionString.Substring(p2);
                }
            }

            if (!connectionString.EndsWith(';')) connectionString += ";";
            connectionString += "Pooling=false;";
        }

        return connectionString;
    }
}
