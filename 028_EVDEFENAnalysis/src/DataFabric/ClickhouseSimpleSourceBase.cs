/*
 * Base for ClickHouse-backed sources. It holds one connection, which it builds from the "Analysis"
 * connection string when none was passed in and opens when needed. It also exposes the date field
 * that filters compare against. Helpers escape string literals and join filter parts with "and".
 * Filters get the source itself, so they can read its field names.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ClickHouse.Ado;

using JetBrains.Annotations;

namespace EVDEFEN.Analysis.DataFabric
{
  public abstract class ClickhouseSimpleSourceBase
  {
    protected ClickhouseSimpleSourceBase(ClickHouseConnection connection)
    {
      _connection = connection;
    }

    #region Connection

    private ClickHouseConnection _connection;

    
    /// <summary>
    /// Returns null rather than throwing when no connection was passed in and no Analysis
    /// connection string is set, so callers must check for null. The connection is stored and
    /// reused on later calls.
    /// </summary>
    protected async Task<ClickHouseConnection> GetOpenedConnectionAsync(CancellationToken ct)
    {
      if (_connection == null)
      {
        var chConnectionString = EVDEFEN.Configuration.Manager.Default.GetConnectionString("Analysis")?.ConnectionString;
        if (string.IsNullOrWhiteSpace(chConnectionString))
        {
          return null;
        }
        _connection = new ClickHouseConnection(chConnectionString);
      }

      if (_connection == null)
      {
        throw new ApplicationException("Clickhouse server not found");
      }
      if (_connection.State != System.Data.ConnectionState.Open)
        await _connection.OpenAsync(ct).ConfigureAwait(false);

      if (_connection.State != System.Data.ConnectionState.Open)
        throw new ApplicationException("Clickhouse server connection not opened");
      return _connection;
    }

    #endregion

    public abstract string DateFieldName { get; }

    internal static string EscapeString(string value)
    {
      // Backslashes are doubled before quotes are escaped, so the backslash added in front of a
      // quote is not doubled again. For example, it's becomes it\'s.
      return value?.Replace("\\", "\\\\").Replace("'", "\\'");
    }

    protected bool GetWhere(FilterBase[] filters, StringBuilder sb, string tableName)
    {
      var isFirst = true;
      foreach (var filterbase in filters)
      {
        if (!isFirst)
          sb.Append(" and ");

        isFirst = false;

        sb.AppendLine(filterbase.GetFilterPart(this, tableName));
      }

      // Returns true only when no filter was appended, which tells the caller the condition list
      // is empty.
      return isFirst;
    }
  }
}
