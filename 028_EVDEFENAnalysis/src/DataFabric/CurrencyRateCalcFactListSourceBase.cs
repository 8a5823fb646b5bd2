/*
 * Loads fact rows from ClickHouse into objects of a type the caller chooses, and can convert the
 * amount into a target currency through a rate join. GetDataSetAsync opens the connection and has
 * BuildCommand write the SQL. It then copies each column into the property marked with
 * ClickhouseDataAttribute, moving UTC dates into the requested zone. The client name comes from
 * configuration, or else from the default backend's database name. It both prefixes the table name
 * and limits the rows. Disposing releases the connection given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ClickHouse.Ado;

using JetBrains.Annotations;

using NodaTime;

using NodaTimeHelper;

using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.Settings;

namespace EVDEFEN.Analysis.DataFabric
{
  public abstract class CurrencyRateCalcFactListSourceBase : ClickhouseSourceBase, IAsyncDisposable
  {
    protected CurrencyRateCalcFactListSourceBase(ClickHouseConnection connection) : base(connection)
    {
      _myConnection = connection;
    }

    protected virtual string Currency { get; set; }

    protected abstract string AmountFieldName { get; }
    protected abstract string CurrencyFieldName { get; }

    /// <summary>
    /// By default this returns up to 1000 rows starting at offset 0. A null limit drops the LIMIT
    /// clause, and a null zone id falls back to the backoffice setting.
    /// </summary>
    protected virtual async Task<TBaseType[]> GetDataSetAsync<TBaseType>(FilterBase[] filters, string timezoneId, CancellationToken ct, int? limit = 1000, int offset = 0, string[] orderBy = null)
      where TBaseType : new()
    {
      var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
      if (conn == null)
        throw new ConfigurationErrorsException("Clickhouse connection not configured");

      // In this method the backend connection is used only to get the database name when no client
      // name is configured.
      await using var dbConn = ObjectFabric.DefaultDbBackend.Connection;
      if (timezoneId == null)
      {
        timezoneId = BrivoLio.Settings.GlobalSettings.BackofficeTimezoneId;
      }
      var timezone = NodaTimeHelper.TZ.GetTzOrNull(timezoneId);

      var cmdString = BuildCommand<TBaseType>(EVDEFEN.Configuration.Manager.Default.InstanceDescriptor.ClientName?.ToLower() ?? dbConn.Database, filters, timezoneId, limit, offset, orderBy);

      var ret = new List<TBaseType>();
      await using var cmd = conn.CreateCommand(cmdString);
      await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
      // Only attributed properties are filled. Each is read by the lower-cased attribute name, or
      // by the property name, so result columns must match in lower case.
      var props = typeof(TBaseType).GetProperties().Where(p => p.GetCustomAttribute<ClickhouseDataAttribute>() != null).ToArray();
      // The outer loop goes through every result set the reader returns, not just the first.
      do
        while (await reader.ReadAsync(ct).ConfigureAwait(false))
        {
          var data = new TBaseType();

          foreach (var propInfo in props)
          {
            var mappingAttribute = propInfo.GetCustomAttribute<ClickhouseDataAttribute>();
            if (mappingAttribute == null)
            {
              continue;
            }

            var value = reader[(mappingAttribute.Name ?? propInfo.Name).ToLower()];
            // NULL columns are skipped, so the property keeps its default value.
            if (value == DBNull.Value)
            {
              continue;
            }
            if (value is DateTime dt)
            {
              // UTC values become wall-clock time in the chosen zone, while values of other kinds
              // are kept as they are. For example, 10:00 UTC in a zone at UTC+3 becomes 13:00 with
              // an unspecified kind.
              if (dt.Kind == DateTimeKind.Utc)
                dt = Instant.FromDateTimeUtc(dt).InZone(timezone).ToDateTimeUnspecified();

              propInfo.SetValue(data, dt);
            }
            else
            {
              propInfo.SetValue(data, value);
            }
          }
          ret.Add(data);
        }
      while (await reader.NextResultAsync(ct).ConfigureAwait(false));

      return ret.ToArray();
    }


    private string BuildCommand<TBaseType>(string clientName, FilterBase[] filters, string timezoneId, int? limit, int offset,
      string[] orderBy) where TBaseType : new()
    {
      var sb = new StringBuilder();
      // Every public property adds a column, named by its attribute name or else by its own name.
      var fieldNames = typeof(TBaseType).GetProperties().Select(p => p.GetCustomAttribute<ClickhouseDataAttribute>()?.Name ?? p.Name).ToArray();

      var pClientName = string.IsNullOrWhiteSpace(clientName) ? "" : clientName + "_";
      // From is used as a format string whose {0} gets the client name plus an underscore, or
      // nothing when there is no client. For example, "{0}facts" with client abc gives abc_facts.
      var tableName = string.Format(From, pClientName);
      var escapedClientName = EscapeString(clientName);
      sb.Append("SELECT ");
      foreach (var fieldName in fieldNames)
      {
        // Every column is followed by a comma, because the amount column always ends the list.
        sb.Append(fieldName.ToLower()).AppendLine(", ");
      }

      var convertCurrency = CurrencyFieldName != null && Currency != null;
      // When both a currency field and a target currency are set, the amount is multiplied by the
      // joined rate. Otherwise it is selected unchanged. Either way it is named amount.
      sb.Append(AmountFieldName).AppendLine(convertCurrency ? "* cr.rate as amount" : " as amount");

      // The table is aliased to its own name, so filters can qualify fields with it.
      sb.Append(" FROM ").Append(tableName).Append(" ").AppendLine(tableName);

      if (convertCurrency)
      {
        // The left join keeps fact rows even when no rate matches them. Rows are matched on client
        // name and on their source currency.
        sb.AppendLine(
          $"left join v_currencyrate_v3(toc='{EscapeString(Currency)}', clientname='{escapedClientName}') cr ON (cr.clientname = {tableName}.clientname) AND ({tableName}.{CurrencyFieldName} = cr.fromcurrency)");
      }

      //clause WHERE
      sb.AppendLine("WHERE ");
      var isFirstConditional = true;

      // The client condition comes first when present, so every filter after it starts with "and".
      if (!string.IsNullOrEmpty(clientName))
      {
        sb.Append(tableName).Append(".clientname = '").Append(escapedClientName).Append('\'').Append(' ');
        isFirstConditional = false;
      }

      if (filters?.Any() == true)
      {
        foreach (var filterbase in filters)
        {
          if (!isFirstConditional)
            sb.Append(" and ");
          isFirstConditional = false;

          sb.AppendLine(filterbase.GetFilterPart(this, tableName));
        }
      }

      sb.Append("ORDER BY ");
      if (orderBy?.Any() == true)
      {
        sb.AppendLine(string.Join(", ", (orderBy)));
      }
      else
      {
        // With no explicit ordering, rows are sorted by the source's date field.
        sb.AppendLine(DateFieldName);
      }

      if (limit != null)
      {
        // This uses ClickHouse's "LIMIT offset, count" form. For example, offset 200 with limit
        // 100 returns rows 201 to 300.
        sb.Append("LIMIT ").Append(offset).Append(", ").AppendLine(limit.Value.ToString());
      }



      return sb.ToString();
    }

    private ClickHouseConnection _myConnection;
    /// <summary>
    /// Disposes only the connection given to the constructor, and only once. After that the field
    /// is null and later calls do nothing.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
      if (_myConnection != null)
      {
        await _myConnection.DisposeAsync();
        _myConnection = null;
      }
    }
  }

}
