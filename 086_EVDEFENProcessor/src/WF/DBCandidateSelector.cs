/*
 * Selects candidate locators by running a configured SQL query on a named database connection.
 * Opening a session creates either a direct or an intermediate-record session depending on
 * UseIntermediateRecords, which defaults to true. OnCheckAsync validates the setup by connecting
 * within seven seconds, running the query (limited to three rows on MSSql), and testing the first
 * value of each row against the scheme type's locator rules until one passes. Problems become
 * errors when no row passes and warnings when one does. Similarity and difference reporting
 * compare the connection name and SQL on top of the base.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Processor.WF;

public class DBCandidateSelector : CandidateSelector
{
    public DBCandidateSelector()
    {
        // A new Guid per object; it takes no part in IsSimilar or GetDifferences.
        DebugId = Guid.NewGuid();
        UseIntermediateRecords = true;
        UseForcedStart = false;
    }

    public Guid DebugId { get; private set; }

    [Display(Name = "Connection name")]
    [UIHint("ConnectionList")]
    public string ConnectionName { get; set; }

    [Display(Name = "Database query to select PNRs for processing (only PNR field to be selected)")]
    public string SelectSQL { get; set; }

    public bool UseIntermediateRecords { get; set; }

    public override Type ItemType => typeof(DBCandidateSelector);

    /// <summary>
    /// Cancellation while opening yields a null session; any other exception reaches the caller.
    /// </summary>
    protected override async Task<CandidateSelectorSession> OnOpenSessionAsync(DataContext context, Scheme scheme, CancellationToken ct)
    {
        try
        {
            if (!UseIntermediateRecords)
            {
                var selectorSession = new DBCandidateSelectorSession(this);
                await selectorSession.OpenAsync(context, scheme, ct).ConfigureAwait(false);
                return selectorSession;
            }
            
            var intermediateSession = new DbCandidateSelectorIntermediateSession(this);
            await intermediateSession.OpenAsync(context, scheme, ct).ConfigureAwait(false);
            return intermediateSession;
        }
        catch (OperationCanceledException)
        {
            //do nothing
        }

        return null;
    }
    
    protected override async Task<CheckError> OnCheckAsync(DataContext context, Scheme scheme, CancellationToken ct)
    {
        CheckError error = await base.OnCheckAsync(context, scheme, ct).ConfigureAwait(false);
        // The two checks are independent, so both messages can be added; the query is tried only
        // when both values are present.
        if (string.IsNullOrWhiteSpace(ConnectionName)) error.AddError("No connection string");
        if (string.IsNullOrWhiteSpace(SelectSQL)) error.AddError("No SQL query");
        if (!string.IsNullOrWhiteSpace(ConnectionName) && !string.IsNullOrWhiteSpace(SelectSQL))
        {
            // Tells a time-out during connecting apart from a cancellation after the connection
            // opened; it turns false right after OpenAsync.
            bool connecting = true;
            try
            {
                List<string> pnrErrors = new List<string>();
                bool hasOk = false;
                // The 7000 ms timer is linked with the caller's token, so either one cancels the
                // connect.
                using (var ctsTimeout = new CancellationTokenSource(7000))
                using (var cts = CancellationTokenSource.CreateLinkedTokenSource(ct, ctsTimeout.Token))
                {
                    await using DbConnection conn = DbBackend.CreateConnection(ConnectionName);
                    if(conn == null) error.AddError("Cannot create connection '"+ConnectionName+"'");
                    else
                    {
                        await conn.OpenAsync(cts.Token).ConfigureAwait(false);
                        connecting = false;
                        // Only MSSql gets the TOP clause; on other dialects the query runs as
                        // written and rows are read until one passes.
                        string sql = conn.SqlDialect() == SqlDialectEnum.MSSql
                            ? InjectTop(SelectSQL, 3)
                            : SelectSQL;
                        await using DbCommand cmd = conn.Command(sql);
                        await using DbDataReader reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                        while (await reader.ReadAsync(ct).ConfigureAwait(false))
                        {
                            // A wrong column count is recorded but the row is still checked using
                            // its first column.
                            if (reader.FieldCount != 1)
                            {
                                pnrErrors.Add("Query must return only one column with locator.");
                            }
                            if (reader.IsDBNull(0))
                            {
                                pnrErrors.Add("NULL is not allowed as return value");
                            }
                            else
                            {
                                string name = reader.GetName(0);
                                if(reader.IsDBNull(0)) continue;
                                string ids = reader.GetValue(0).ToString();
                                // Example: "ab12cd, x" splits on the listed separators into
                                // "ab12cd" and "x"; the first token becomes "AB12CD" after
                                // trimming and upper-casing.
                                string[] pnrs = ids?.Split(new char[] { ',', ';', '/', ':', ' ', '-', '(', ')', '&', '#', '@', '$', '!', '+' }, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
                                string pnr = pnrs.Length > 0 ? pnrs[0] : null;
                                pnr = pnr.Trim().ToUpperInvariant();
                                // When the check fails, locatorRules carries the rules text that
                                // is appended to the message.
                                if (scheme.SchemeType.CheckCandidateLocator(context, pnr, out string locatorRules))
                                {
                                    hasOk = true;
                                    // The first passing row ends reading; messages from earlier
                                    // rows remain in pnrErrors.
                                    break;
                                }
                                pnrErrors.Add(string.IsNullOrWhiteSpace(locatorRules)
                                    ? $"Returned value ({pnr}) from first column '{name}' does not match valid locator template."
                                    : $"Returned value ({pnr}) from first column '{name}' does not match valid locator template.\n{locatorRules}");
                                locatorRules = null;
                            }
                        }
                    }
                }
                // Duplicate messages are dropped; a query returning no rows adds neither error nor
                // warning.
                if(pnrErrors.Count > 0)
                {
                    if(!hasOk)
                        error.AddError(string.Join("\n", pnrErrors.Distinct()));
                    else
                        error.AddWarning(string.Join("\n", pnrErrors.Distinct()));
                }
            }
            catch (OperationCanceledException exception)
            {
                // The connecting flag picks the time-out text for a cancel during OpenAsync and
                // the query text for one afterwards.
                error.AddError(connecting
                    ? $"Failed to connect to the database in {7} seconds. Time-out."
                    : "Exception on SQL query: " + exception.Message);
            }
            catch (Exception e)
            {
                error.AddError("Exception on SQL query: " + e.Message);
            }
        }

        return error;
    }

    /// <summary>
    /// The first pattern turns "select distinct" into "select top 3 ", dropping DISTINCT; only when
    /// that leaves the text unchanged is a plain "select" followed by whitespace rewritten instead,
    /// case-insensitively in both cases.
    /// </summary>
    private string InjectTop(string selectSql, int top)
    {
        string s = selectSql.ReplaceWith(@"select\s+distinct", $"select top {top} ", RegexOptions.IgnoreCase);
        if(s == selectSql)
            s = selectSql.ReplaceWith(@"select\s+", $"select top {top} ", RegexOptions.IgnoreCase);
        return s;
    }
    
    public override string DisplayName =>
        string.IsNullOrWhiteSpace(ConnectionName)
            ? "Database query"
            : "Database query from " + ConnectionName;

    /// <summary>
    /// UseIntermediateRecords and DebugId are not compared.
    /// </summary>
    public override bool IsSimilar(object otherItem)
    {
        return otherItem is DBCandidateSelector selector && base.IsSimilar(otherItem) &&
               selector.ConnectionName == ConnectionName && selector.SelectSQL == SelectSQL;
    }

    public override string[] GetDifferences(object otherItem)
    {
        if (otherItem is not DBCandidateSelector selector) return null;
        List<string> differences = base.GetDifferences(otherItem)?.ToList() ?? new List<string>();
        if (ConnectionName != selector.ConnectionName) differences.Add("Connection strings are different");
        if (SelectSQL != selector.SelectSQL) differences.Add("SQL are different");
        return differences.Count == 0 ? null : differences.ToArray();
    }
}
