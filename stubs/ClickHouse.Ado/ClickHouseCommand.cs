// Stands in for ClickHouse.Ado's ClickHouseCommand.
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace ClickHouse.Ado;

/// <summary>
/// Parameters are put into the query text as literals: "@name" after VALUES takes a collection of
/// rows (each a collection of field values) and becomes "(..), (..)"; any other collection becomes
/// a tuple "(a, b)" usable with IN. Queries that return rows are asked for in
/// TabSeparatedWithNamesAndTypes format.
/// </summary>
public class ClickHouseCommand : DbCommand
{
    private static readonly Regex ParameterRegex = new(@"(?<values>\bVALUES\s+)?@(?<name>\w+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
    private static readonly Regex LeadingComments = new(@"^(\s+|/\*.*?\*/|--[^\n]*\n)*", RegexOptions.Singleline | RegexOptions.Compiled);
    private static readonly Regex ReturnsRows = new(@"^(SELECT|WITH|SHOW|EXISTS|DESCRIBE|DESC)\b", RegexOptions.IgnoreCase | RegexOptions.Compiled);

    private readonly ClickHouseParameterCollection _parameters = new();

    [AllowNull] public override string CommandText { get; set; } = string.Empty;
    public override int CommandTimeout { get; set; } = 30;
    public override CommandType CommandType { get; set; } = CommandType.Text;
    public override bool DesignTimeVisible { get; set; }
    public override UpdateRowSource UpdatedRowSource { get; set; }
    public new ClickHouseConnection Connection { get; set; }
    public new ClickHouseParameterCollection Parameters => _parameters;

    protected override DbConnection DbConnection
    {
        get => Connection;
        set => Connection = (ClickHouseConnection)value;
    }

    protected override DbParameterCollection DbParameterCollection => _parameters;
    protected override DbTransaction DbTransaction { get; set; }

    public override void Cancel()
    {
    }

    public override void Prepare()
    {
    }

    protected override DbParameter CreateDbParameter() => new ClickHouseParameter();

    public override int ExecuteNonQuery() => ExecuteNonQueryAsync(CancellationToken.None).GetAwaiter().GetResult();

    /// <summary>
    /// The HTTP interface does not report affected rows, so this returns 0.
    /// </summary>
    public override async Task<int> ExecuteNonQueryAsync(CancellationToken cancellationToken)
    {
        await Connection.ExecuteAsync(BuildQuery(), CommandTimeout, cancellationToken).ConfigureAwait(false);
        return 0;
    }

    public override object ExecuteScalar() => ExecuteScalarAsync(CancellationToken.None).GetAwaiter().GetResult();

    /// <summary>
    /// The first column of the first row, or null when there is no row.
    /// </summary>
    public override async Task<object> ExecuteScalarAsync(CancellationToken cancellationToken)
    {
        await using var reader = await ExecuteDbDataReaderAsync(CommandBehavior.Default, cancellationToken).ConfigureAwait(false);
        return await reader.ReadAsync(cancellationToken).ConfigureAwait(false) ? reader.GetValue(0) : null;
    }

    protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        => ExecuteDbDataReaderAsync(behavior, CancellationToken.None).GetAwaiter().GetResult();

    protected override async Task<DbDataReader> ExecuteDbDataReaderAsync(CommandBehavior behavior, CancellationToken cancellationToken)
    {
        var query = BuildQuery();
        var body = LeadingComments.Replace(query, string.Empty, 1);
        var returnsRows = ReturnsRows.IsMatch(body) && !Regex.IsMatch(body, @"\bFORMAT\s+\w+\s*;?\s*$", RegexOptions.IgnoreCase);
        if (returnsRows)
            query = query.TrimEnd().TrimEnd(';') + "\nFORMAT TabSeparatedWithNamesAndTypes";

        var answer = await Connection.ExecuteAsync(query, CommandTimeout, cancellationToken).ConfigureAwait(false);
        return returnsRows ? ClickHouseDataReader.Parse(answer) : ClickHouseDataReader.Empty();
    }

    internal string BuildQuery()
    {
        if (_parameters.Count == 0)
            return CommandText;

        return ParameterRegex.Replace(CommandText, m =>
        {
            var index = _parameters.IndexOf(m.Groups["name"].Value);
            if (index < 0)
                return m.Value;

            var value = _parameters[index].Value;
            if (m.Groups["values"].Success)
                return m.Groups["values"].Value + FormatRows(value);

            return FormatValue(value);
        });
    }

    private static string FormatRows(object rows)
    {
        if (rows is not IEnumerable list || rows is string)
            throw new ArgumentException("A VALUES parameter must be a collection of rows.");

        return string.Join(",\n", list.Cast<object>().Select(row =>
            row is IEnumerable fields and not string
                ? "(" + string.Join(", ", fields.Cast<object>().Select(FormatValue)) + ")"
                : "(" + FormatValue(row) + ")"));
    }

    /// <summary>
    /// A value as a ClickHouse literal.
    /// </summary>
    internal static string FormatValue(object value)
    {
        switch (value)
        {
            case null:
            case DBNull:
                return "NULL";
            case string s:
                return Quote(s);
            case char c:
                return Quote(c.ToString());
            case bool b:
                return b ? "1" : "0";
            case DateTime dt:
                return Quote(dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            case DateTimeOffset dto:
                return Quote(dto.UtcDateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            case DateOnly d:
                return Quote(d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            case Guid g:
                return Quote(g.ToString());
            case Enum e:
                return Convert.ToInt64(e, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            case IFormattable f when value.GetType().IsPrimitive || value is decimal:
                return f.ToString(null, CultureInfo.InvariantCulture);
            case IEnumerable list:
                return "(" + string.Join(", ", list.Cast<object>().Select(FormatValue)) + ")";
            default:
                return Quote(value.ToString());
        }
    }

    private static string Quote(string s)
    {
        var sb = new StringBuilder(s.Length + 2).Append('\'');
        foreach (var c in s)
        {
            if (c is '\\' or '\'') sb.Append('\\');
            sb.Append(c);
        }

        return sb.Append('\'').ToString();
    }
}
