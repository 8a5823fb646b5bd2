/*
 * Builds one SQL statement from an optional block comment, a with-list of common table expressions
 * and a select body, and carries named parameters for the command that runs it. Each configuring
 * call stores its part and returns the same builder, so calls chain. BuildSql writes the comment,
 * then the with-list in insertion order, then the select. CreateCommand passes that text and then
 * the stored parameters to a new command.
 */
using System.Data.Common;
using System.Text;
using BelbeRix;

namespace EVDEFEN.Reports.V2.QueryBuilders;

public sealed class ReportSqlBuilder
{
    private readonly List<SqlCte> _ctes = new();
    private string? _selectBody;
    private readonly Dictionary<string, object?> _parameters = new(StringComparer.Ordinal);
    private string? _comment;

    public ReportSqlBuilder Comment(string comment)
    {
        _comment = comment;
        return this;
    }

    public ReportSqlBuilder AddCte(string name, string body)
    {
        _ctes.Add(new SqlCte(name, body));
        return this;
    }

    public ReportSqlBuilder AddCteIf(bool condition, string name, string body)
    {
        if (condition) _ctes.Add(new SqlCte(name, body));
        return this;
    }

    /// <summary>
    /// Adds a preformatted CTE fragment whose body is already a full
    /// <c>Name as (...)</c> text block, optionally with a trailing comma.
    /// </summary>
    public ReportSqlBuilder AddRawCte(string preformatted)
    {
        _ctes.Add(SqlCte.Raw(preformatted));
        return this;
    }

    public ReportSqlBuilder When(bool condition, Action<ReportSqlBuilder> configure)
    {
        // configure acts on this same instance, so any entries it adds take their place in the
        // with-list at this point in the chain.
        if (condition) configure(this);
        return this;
    }

    public ReportSqlBuilder Select(string selectBody)
    {
        _selectBody = selectBody;
        return this;
    }

    public ReportSqlBuilder WithParameter(string name, object? value)
    {
        // A repeated name replaces the earlier value rather than adding a second parameter.
        _parameters[name] = value;
        return this;
    }

    public DbCommand ApplyParameters(DbCommand cmd)
    {
        foreach (var kv in _parameters) cmd.Parameter(kv.Key, kv.Value);
        return cmd;
    }

    public string BuildSql()
    {
        var sb = new StringBuilder(8192);

        if (!string.IsNullOrEmpty(_comment))
            sb.Append("/*").Append(_comment).Append("*/").Append('\n');

        // With no entries the with keyword is left out, and the output holds only the comment and
        // the select body; with nothing set it is an empty string.
        if (_ctes.Count > 0)
        {
            sb.Append("with ");
            for (int i = 0; i < _ctes.Count; i++)
            {
                var cte = _ctes[i];
                if (cte.IsRaw)
                {
                    // Raw fragments already contain "name as (...)," patterns
                    var body = cte.Body.TrimEnd();
                    if (body.EndsWith(",")) body = body.Substring(0, body.Length - 1);
                    sb.Append(body);
                }
                else
                {
                    // A null body was turned into an empty string when the entry was built, so it
                    // yields empty parentheses here.
                    sb.Append(cte.Name).Append(" as (\n").Append(cte.Body).Append("\n)");
                }
                if (i < _ctes.Count - 1) sb.Append(",\n");
                else sb.Append('\n');
            }
        }

        if (!string.IsNullOrEmpty(_selectBody))
            sb.Append(_selectBody);

        return sb.ToString();
    }

    public DbCommand CreateCommand(DbConnection connection)
    {
        var cmd = connection.Command(BuildSql());
        return ApplyParameters(cmd);
    }
}
