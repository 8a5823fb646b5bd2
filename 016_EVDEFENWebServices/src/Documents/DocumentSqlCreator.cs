/*
 * Builds PostgreSQL query text for a document report that spans three sources: issued tickets
 * (GdsTicket plus its latest GdsTicketTiny row), EMDs (Emd) and refunds (RefundedTickets). Each
 * source is joined to GdsOfficeInfo and limited to offices with IncludeInSummaryReport set. The
 * public methods fill one of four raw-string templates: a full summary, a paged list of document
 * numbers with a matching total count, or a min/max date range. Every union branch gets its own
 * WHERE fragment, built from a DocumentFilter, an optional free-text search and an optional
 * office/gds restriction. A fragment is "true" when nothing restricts the branch and "false" to
 * switch the branch off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Web.Services.Documents.Data;


namespace EVDEFEN.Web.Services.Documents;

/// <summary>
/// Holds no mutable state: the templates and the const are read-only, so the output of each method
/// depends only on its arguments. Values are spliced into the SQL text as quoted literals after
/// EscapeSql, not passed as parameters.
/// </summary>
public static class DocumentSqlCreator
{
    /// <summary>
    /// Placeholders: {0} and {1} are the period bounds, compared with &gt;= and &lt;, so the upper
    /// bound is exclusive. {2}, {3} and {4} are the ticket, EMD and refund WHERE fragments. The
    /// union all needs the same number and order of columns in all three branches. Each branch has
    /// 27, and the refund branch fills the columns it lacks with null. The lateral join takes at
    /// most one GdsTicketTiny row per ticket, the most recently Issued, with null Issued last. The
    /// inner office join drops rows whose resolved office code has no GdsOfficeInfo row. Rows are
    /// sorted by gds, then pcc.
    /// </summary>
    private static readonly string _sqlSummaryTemplate = """
                                                         select
                                                         	COALESCE(NULLIF(of.AgentIataCode, ''), NULLIF(tk.iata, ''), tt.iata),
                                                         	of.gds,
                                                         	of.pcc,
                                                         	COALESCE(tk.total, tt.total),
                                                         	COALESCE(tk.pnr, LEFT(tt.GdsBookingId, 6)),
                                                         	md.state,
                                                         	of.Currency,
                                                         	md.BackofficeTicketInfo::json->'Fee'->>'Currency',
                                                         	md.BackofficeTicketInfo::json->'Fee'->>'Amount',
                                                         	md.BackofficeTicketInfo::json->'Markup'->>'Currency',
                                                         	md.BackofficeTicketInfo::json->'Markup'->>'Amount',
                                                             COALESCE(si.Voided, tk.IsVoided) as Voided,
                                                         	tk.ExchangeAdd,
                                                         	'Ticket' as DocType,
                                                         	COALESCE(tk.OriginalTicket, tk.InExchangeOf),
                                                         	tk.BaseFareIsIT,
                                                         	si.Amount,
                                                         	si.Currency,
                                                         	COALESCE(si.fop, tk.fop),
                                                         	tk.TicketNo,
                                                         	tk.SyncState,
                                                         	si.IsNDC,
                                                             tk.LastSyncError,
                                                         	si.Commission,
                                                         	si.Fare,
                                                         	of.SummaryGroup,
                                                         	si.ProblemDescription
                                                         from GdsTicket tk
                                                         left join lateral (
                                                             select tt.*
                                                             from GdsTicketTiny tt
                                                             where tt.TicketNo = tk.TicketNo
                                                             order by tt.Issued desc nulls last
                                                             limit 1
                                                         ) tt on true
                                                         left join GdsDocSalesInfo si on tk.TicketNo = si.DocNo and si.DocType = 'Ticket'
                                                         join GdsOfficeInfo of on COALESCE(si.OfficeId, tk.pcc, tt.pcc) = of.pcc
                                                         left join GdsTicketBackofficeMatchingDetail md on tk.TicketNo = md.TicketNo
                                                         where
                                                             of.IncludeInSummaryReport = true
                                                         	and tk.IssuedDate >= '{0}' and tk.IssuedDate < '{1}'
                                                           	and {2}
                                                         union all
                                                         select
                                                             COALESCE(NULLIF(of.AgentIataCode, ''), em.iata),
                                                         	of.gds,
                                                         	of.pcc,
                                                         	em.TotalPrice,
                                                         	COALESCE(em.pnr, LEFT(em.GdsBookingId, 6)),
                                                         	md.state,
                                                         	of.Currency,
                                                         	md.BackofficeTicketInfo::json->'Fee'->>'Currency',
                                                         	md.BackofficeTicketInfo::json->'Fee'->>'Amount',
                                                         	md.BackofficeTicketInfo::json->'Markup'->>'Currency',
                                                         	md.BackofficeTicketInfo::json->'Markup'->>'Amount',
                                                         	COALESCE(si.Voided, em.IsVoided),
                                                         	null,
                                                         	'EMD',
                                                         	null,
                                                         	null,
                                                         	si.Amount,
                                                         	si.Currency,
                                                         	COALESCE(si.fop, em.fop),
                                                         	em.EmdNumber,
                                                         	em.SyncState,
                                                         	si.IsNDC,
                                                         	em.LastSyncError,
                                                         	si.Commission,
                                                         	si.Fare,
                                                         	of.SummaryGroup,
                                                         	si.ProblemDescription
                                                         from Emd em
                                                         left join GdsDocSalesInfo si on si.DocNo = em.EmdNumber and si.DocType = 'Emd'
                                                         join GdsOfficeInfo of on COALESCE(si.OfficeId, em.pcc) = of.pcc
                                                         left join GdsTicketBackofficeMatchingDetail md on em.EmdNumber = md.TicketNo
                                                         where
                                                             em.Missed != true
                                                             and of.IncludeInSummaryReport = true
                                                         	and em.IssueDate >= '{0}' and em.IssueDate < '{1}'
                                                         	and {3}
                                                         union all
                                                         select
                                                             COALESCE(NULLIF(of.AgentIataCode, ''), rt.iata),
                                                         	of.gds,
                                                         	of.pcc,
                                                         	rt.Total,
                                                         	rt.pnr,
                                                         	md.state,
                                                         	of.Currency,
                                                         	null,
                                                         	null,
                                                         	null,
                                                         	null,
                                                         	null,
                                                         	null,
                                                         	CASE 
                                                                 WHEN rt.IsEmd = true THEN 'EMDRefund'
                                                                 ELSE 'TicketRefund'
                                                             END AS DocType,
                                                         	null,
                                                         	null,
                                                         	null,
                                                         	si.Currency,
                                                         	rt.fop,
                                                         	rt.TicketNumber,
                                                         	null,
                                                         	si.IsNDC,
                                                             CASE WHEN rt.IsEmd = true THEN em.LastSyncError ELSE tk.LastSyncError END,
                                                         	si.Commission,
                                                         	si.Fare,
                                                         	of.SummaryGroup,
                                                         	si.ProblemDescription
                                                         from RefundedTickets rt
                                                         join GdsOfficeInfo of on rt.FoundInOfficeId = of.pcc
                                                         left join GdsDocSalesInfo si on rt.TicketNumber = si.DocNo
                                                         left join GdsTicket tk on tk.TicketNo = rt.TicketNumber
                                                         left join Emd em on em.EmdNumber = rt.TicketNumber
                                                         left join GdsTicketBackofficeMatchingDetail md on rt.TicketNumber = md.TicketNo
                                                         where
                                                             of.IncludeInSummaryReport = true
                                                         	and rt.RefundDate >= '{0}' and rt.RefundDate < '{1}'
                                                         	and {4}
                                                         order by 2, 3
                                                         """;
    /// <summary>
    /// Placeholders: {0}/{1} period bounds, {2} ticket WHERE, {3} ticket sort expression, {4}
    /// limit, {5} offset, {6} ticket md join, {7} EMD WHERE, {8} direction clause, {9} EMD sort
    /// expression, {10} refund WHERE, {11} refund sort expression, {12} EMD md join, {13} refund md
    /// join. Each row carries the number, a type label, a sort key and the number again. Ordering
    /// by column 3 and then by column 4 breaks ties on the sort key by document number before
    /// limit/offset cut the page.
    /// </summary>
    private static readonly string _sqlTicketIdListTemplate = """
                                                              select tk.TicketNo, 'Ticket', {3}, tk.TicketNo
                                                              from GdsTicket tk
                                                              left join lateral (
                                                                  select tt.*
                                                                  from GdsTicketTiny tt
                                                                  where tt.TicketNo = tk.TicketNo
                                                                  order by tt.Issued desc nulls last
                                                                  limit 1
                                                              ) tt on true{6}
                                                              left outer join GdsDocSalesInfo si on tk.TicketNo = si.DocNo and si.DocType = 'Ticket'
                                                              join GdsOfficeInfo of on COALESCE(si.OfficeId, tk.pcc, tt.pcc) = of.pcc
                                                              where
                                                                  of.IncludeInSummaryReport = true
                                                              	and tk.IssuedDate >= '{0}' and tk.IssuedDate < '{1}'
                                                              	and {2}
                                                              union all
                                                              select em.EmdNumber, 'EMD', {9}, em.EmdNumber
                                                              from Emd em
                                                              left join GdsDocSalesInfo si on si.DocNo = em.EmdNumber and si.DocType = 'Emd'
                                                              join GdsOfficeInfo of on COALESCE(si.OfficeId, em.pcc) = of.pcc{12}
                                                              where
                                                                  of.IncludeInSummaryReport = true
                                                              	and em.IssueDate >= '{0}' and em.IssueDate < '{1}'
                                                              	and {7}
                                                              union all
                                                              select rt.TicketNumber, CASE 
                                                                  WHEN rt.IsEmd = true THEN 'EMDRefund'
                                                                  ELSE 'TicketRefund'
                                                              END, {11}, rt.TicketNumber
                                                              from RefundedTickets rt
                                                              join GdsOfficeInfo of on rt.FoundInOfficeId = of.pcc
                                                              left join GdsTicket tk on tk.TicketNo = rt.TicketNumber
                                                              left join Emd em on em.EmdNumber = rt.TicketNumber
                                                              left join GdsDocSalesInfo si on si.DocNo = rt.TicketNumber{13}
                                                              where
                                                                  of.IncludeInSummaryReport = true
                                                              	and rt.RefundDate >= '{0}' and rt.RefundDate < '{1}'
                                                              	and {10}
                                                              order by 3 {8}, 4 {8}
                                                              limit {4} offset {5}
                                                              """;
    /// <summary>
    /// Adds three scalar COUNT(*) subqueries. They use the same joins and WHERE fragments as the
    /// list template, so the sum equals the number of rows the list query would return without
    /// limit/offset. A branch whose fragment is "false" contributes 0. Placeholders: {0}/{1}
    /// period, {2} ticket WHERE, {3} ticket join, {4} EMD WHERE, {5} refund WHERE, {6} EMD join,
    /// {7} refund join.
    /// </summary>
    private static readonly string _sqlOfficeTicketCountTemplate = """
                                                                   select (
                                                                   	select COUNT(*)
                                                                   	from GdsTicket tk
                                                                   	left join lateral (
                                                                   	    select tt.*
                                                                   	    from GdsTicketTiny tt
                                                                   	    where tt.TicketNo = tk.TicketNo
                                                                   	    order by tt.Issued desc nulls last
                                                                   	    limit 1
                                                                   	) tt on true{3}
                                                                   	left outer join GdsDocSalesInfo si on tk.TicketNo = si.DocNo and si.DocType = 'Ticket'	    
                                                                   	join GdsOfficeInfo of on COALESCE(si.OfficeId, tk.pcc, tt.pcc) = of.pcc
                                                                   	where
                                                                   	    of.IncludeInSummaryReport = true
                                                                   		and tk.IssuedDate >= '{0}' and tk.IssuedDate < '{1}'
                                                                   		and {2})
                                                                   + (
                                                                   	select COUNT(*)
                                                                   	from Emd em
                                                                   	left join GdsDocSalesInfo si on si.DocNo = em.EmdNumber and si.DocType = 'Emd'
                                                                   	join GdsOfficeInfo of on COALESCE(si.OfficeId, em.pcc) = of.pcc{6}
                                                                   	where
                                                                   	    of.IncludeInSummaryReport = true
                                                                   		and em.IssueDate >= '{0}' and em.IssueDate < '{1}'
                                                                   		and {4})
                                                                   + (
                                                                   	select COUNT(*)
                                                                   	from RefundedTickets rt
                                                                   	join GdsOfficeInfo of on rt.FoundInOfficeId = of.pcc
                                                                   	left join GdsTicket tk on tk.TicketNo = rt.TicketNumber
                                                                   	left join Emd em on em.EmdNumber = rt.TicketNumber
                                                                   	left join GdsDocSalesInfo si on si.DocNo = rt.TicketNumber{7}
                                                                   	where
                                                                   	    of.IncludeInSummaryReport = true
                                                                   		and rt.RefundDate >= '{0}' and rt.RefundDate < '{1}'
                                                                   		and {5})
                                                                   """;

    /// <summary>
    /// Each branch reduces to one min/max row, and the outer query takes MIN of the minimums and
    /// MAX of the maximums. Aggregates skip nulls, so a branch with no matching rows, which yields
    /// nulls, does not shift the result. Both values are null only when all branches are empty.
    /// Fragments {2}–{4} can use only the aliases joined here: there is no md, and the refund
    /// branch joins tk and si but not em.
    /// </summary>
    private static readonly string _sqlDocumentPeriodTemplate = """
                                                                select MIN(minDate), MAX(maxDate)
                                                                from (
                                                                	select Min(tk.IssuedDate) as minDate, Max(tk.IssuedDate) as maxDate
                                                                	from GdsTicket tk
                                                                	left join lateral (
                                                                		select tt.*
                                                                		from GdsTicketTiny tt
                                                                		where tt.TicketNo = tk.TicketNo
                                                                		order by tt.Issued desc nulls last
                                                                		limit 1
                                                                	) tt on true
                                                                	left outer join GdsDocSalesInfo si on tk.TicketNo = si.DocNo and si.DocType = 'Ticket'
                                                                	join GdsOfficeInfo of on COALESCE(si.OfficeId, tk.pcc, tt.pcc) = of.pcc
                                                                	where
                                                                		of.IncludeInSummaryReport = true
                                                                		and tk.IssuedDate >= '{0}' and tk.IssuedDate < '{1}'
                                                                		and {2}
                                                                	union all
                                                                	select Min(em.IssueDate) as minDate, Max(em.IssueDate) as maxDate
                                                                	from Emd em
                                                                	left join GdsDocSalesInfo si on si.DocNo = em.EmdNumber and si.DocType = 'Emd'
                                                                	join GdsOfficeInfo of on COALESCE(si.OfficeId, em.pcc) = of.pcc
                                                                	where
                                                                		of.IncludeInSummaryReport = true
                                                                		and em.IssueDate >= '{0}' and em.IssueDate < '{1}'
                                                                		and {3}
                                                                	union all
                                                                	select Min(rt.RefundDate) as minDate, Max(rt.RefundDate) as maxDate
                                                                	from RefundedTickets rt
                                                                	join GdsOfficeInfo of on rt.FoundInOfficeId = of.pcc
                                                                	left join GdsTicket tk on tk.TicketNo = rt.TicketNumber
                                                                	left join GdsDocSalesInfo si on si.DocNo = rt.TicketNumber
                                                                	where
                                                                		of.IncludeInSummaryReport = true
                                                                		and rt.RefundDate >= '{0}' and rt.RefundDate < '{1}'
                                                                		and {4}
                                                                	) t					
                                                                """;

    /// <summary>
    /// Builds the summary query. Its three WHERE fragments come from the filter alone, with no
    /// search text and no office/gds argument.
    /// </summary>
    public static string GetSummarySql(DocumentFilter filter)
    {
        // Both bounds are run through BackOfficeTimeToUtc and ToDbString(true) and land inside the
        // quoted '{0}'/'{1}' literals of the template.
        var (fromDate, toDate) = filter.GetPeriod();

        // Tickets and EMDs share one fragment builder, and the document type passed in selects the
        // alias-specific parts.
        var ticketWhereStatement =
            CreateDocumentSummaryWhereStatement(filter, DocumentType.Ticket);
        
        var emdWhereStatement =
            CreateDocumentSummaryWhereStatement(filter, DocumentType.EMD);

        // Refunds have their own builder because their columns, flags and mismatch handling
        // differ.
        var refundWhereStatement = CreateDocumentSummaryRefundWhereStatement(filter);

        // Arguments fill {0} through {4} by position, so swapping the EMD and refund fragments
        // would apply each to the wrong branch.
        var sql = _sqlSummaryTemplate.FormatWith(
            fromDate.BackOfficeTimeToUtc().ToDbString(true),
            toDate.BackOfficeTimeToUtc().ToDbString(true), ticketWhereStatement, emdWhereStatement,
            refundWhereStatement);

        return sql;
    }

    /// <summary>
    /// Returns "false" to drop the branch, "true" when no condition applies, or the conditions
    /// joined with AND. For example, a filter whose DocumentType is only Ticket, called with
    /// DocumentType.EMD, fails HasFlag and yields "false", so the EMD branch returns no rows.
    /// </summary>
    private static string CreateDocumentSummaryWhereStatement(DocumentFilter filter, DocumentType documentType)
    {
        // Any other type disables the branch instead of throwing, unlike GetIataCondition.
        if (documentType != DocumentType.Ticket && documentType != DocumentType.EMD) return "false";
        // DocumentType.All is let through before the flag test, so the branch stays on for it.
        if (filter.DocumentType != DocumentType.All && !filter.DocumentType.HasFlag(documentType)) return "false";

        var filterConditions = new List<string>();

        // md.State cannot equal both 'NotMatched' and 'NotFound', so asking for both can match
        // nothing and the branch is switched off at once.
        if (filter != null && filter.HasMismatches && filter.IsNotFound)
            return "false";

        // The summary template always joins md, so these state conditions can be added without an
        // extra join.
        if (filter.HasMismatches) 
            filterConditions.Add("md.State = 'NotMatched'");
        else if (filter.IsNotFound)
            filterConditions.Add("md.State = 'NotFound'");
        
        // Uses the same COALESCE that produces the first output column, so the IATA filter matches
        // the value shown in the summary.
        if (filter.IataList.Length > 0)
        {
            filterConditions.Add(GetIataCondition(filter.IataList, documentType));
        }

        if (filter.GdsList.Length > 0)
        {
            // GetInSqlStatement is called only with a non-empty list here, which keeps the result
            // from being "in ()".
            filterConditions.Add($"of.gds in ({GetInSqlStatement(filter.GdsList)})");
        }

        if (filter.OfficeList.Length > 0)
        {
            filterConditions.Add($"of.pcc in ({GetInSqlStatement(filter.OfficeList)})");
        }

        // Tickets and EMDs keep their sync error in different tables, so the source filter needs
        // the column for this branch.
        var lastSyncErrorColumn = documentType == DocumentType.Ticket
            ? "tk.LastSyncError"
            : "em.LastSyncError";
        // A null result means the source list imposes no restriction.
        var sourceFilter = GetSourceFilterCondition(filter.SourceList, lastSyncErrorColumn);
        if (sourceFilter != null) filterConditions.Add(sourceFilter);

        // RFIC conditions apply only to the EMD branch, and empty codes add nothing.
        if (documentType == DocumentType.EMD)
        {
            if (!string.IsNullOrEmpty(filter.RficCode))
            {
                filterConditions.Add($"em.rficcode = '{EscapeSql(filter.RficCode)}'");
            }
            if (!string.IsNullOrEmpty(filter.RficSubCode))
            {
                filterConditions.Add($"em.rficsubcode = '{EscapeSql(filter.RficSubCode)}'");
            }
        }

        // No conditions yield null, which the next line turns into "true" so that "and {n}" in the
        // template stays valid SQL.
        var whereCondition = filterConditions.Count > 0 ? string.Join(" AND ", filterConditions) : null;
        return !string.IsNullOrEmpty(whereCondition) ? whereCondition : "true";
    }

    /// <summary>
    /// Builds the refund branch fragment for the summary. Unlike the ticket/EMD builder, it does
    /// not special-case DocumentType.All and checks only the two refund flags.
    /// </summary>
    private static string CreateDocumentSummaryRefundWhereStatement(DocumentFilter filter)
    {
        if (!filter.DocumentType.HasFlag(DocumentType.TicketRefund) &&
            !filter.DocumentType.HasFlag(DocumentType.EMDRefund)) return "false";

        // Refund rows are never part of a mismatch summary, so HasMismatches switches the branch
        // off.
        if (filter.HasMismatches) return "false";

        var filterConditions = new List<string>();

        // The summary template always joins md for refunds too, so this condition needs no extra
        // join.
        if (filter.IsNotFound)
        {
            filterConditions.Add("md.State = 'NotFound'");
        }
        
        // With both refund flags set, no IsEmd condition is added. With only TicketRefund set,
        // rows whose IsEmd is null or false remain. With only EMDRefund set, only IsEmd = true
        // remains.
        if (filter.DocumentType.HasFlag(DocumentType.TicketRefund) &&
            !filter.DocumentType.HasFlag(DocumentType.EMDRefund))
        {
            filterConditions.Add("(rt.IsEmd is null or rt.IsEmd = false)");
        }
        else if (!filter.DocumentType.HasFlag(DocumentType.TicketRefund) &&
                 filter.DocumentType.HasFlag(DocumentType.EMDRefund))
        {
            filterConditions.Add("rt.IsEmd = true");
        }

        if (filter.IataList.Length > 0)
        {
            // Matches the same COALESCE as the first output column of the refund branch, so the
            // filter and the displayed IATA agree.
            filterConditions.Add($"COALESCE(NULLIF(of.AgentIataCode, ''), rt.iata) in ({GetInSqlStatement(filter.IataList)})");
        }

        if (filter.GdsList.Length > 0)
        {
            filterConditions.Add($"of.gds in ({GetInSqlStatement(filter.GdsList)})");
        }
        
        if (filter.OfficeList.Length > 0)
        {
            filterConditions.Add($"of.pcc in ({GetInSqlStatement(filter.OfficeList)})");
        }

        // The refund sync error comes from the EMD or the ticket row depending on rt.IsEmd, the
        // same expression as output column 23.
        var sourceFilter = GetSourceFilterCondition(filter.SourceList, LastSyncErrorField);
        if (sourceFilter != null) filterConditions.Add(sourceFilter);

        var whereCondition = filterConditions.Count > 0 ? string.Join(" AND ", filterConditions) : null;

        return !string.IsNullOrEmpty(whereCondition) ? whereCondition : "true";
    }
    
    /// <summary>
    /// Returns the IATA IN condition for the ticket or EMD branch. An empty list yields "false",
    /// although its one caller checks the length first. Any other document type throws.
    /// </summary>
    private static string GetIataCondition(string[] iataList, DocumentType documentType)
    {
        if (iataList is null || iataList.Length == 0) return "false";

        // The ticket expression falls back from the office code, to a non-empty ticket IATA, to
        // the tiny-ticket IATA, in the same order as the summary select.
        return documentType switch
        {
            DocumentType.Ticket =>
                $"COALESCE(NULLIF(of.AgentIataCode, ''), NULLIF(tk.iata, ''), tt.iata) in ({GetInSqlStatement(iataList)})",
            DocumentType.EMD =>
                $"COALESCE(NULLIF(of.AgentIataCode, ''), em.iata) in ({GetInSqlStatement(iataList)})",
            _ => throw new ArgumentOutOfRangeException(nameof(documentType), documentType, null)
        };
    }

    /// <summary>
    /// Picks the EMD or ticket sync error by rt.IsEmd. It needs both tk and em joined in the refund
    /// branch, which the summary, list and count templates provide.
    /// </summary>
    private const string LastSyncErrorField =
        "CASE WHEN rt.IsEmd = true THEN em.LastSyncError ELSE tk.LastSyncError END";

    /// <summary>
    /// Returns the page query and its total-count query. Both are built from the same join and
    /// WHERE fragments, so the count agrees with the rows the page draws from. limit and offset
    /// reach the SQL only through the page query.
    /// </summary>
    public static (string, string) GetDocumentsSql(string pcc, GdsEnum gds, DocumentFilter filter,
        string search, string sortField, bool isDescending, int limit, int offset)
    {
        // Each join string is empty unless the filter needs md.State, so md is joined only when
        // referenced.
        var ticketJoinStatement = CreateTicketJoinStatement(filter);
        var emdJoinStatement = CreateEmdJoinStatement(filter);
        var refundJoinStatement = CreateRefundJoinStatement(filter);

        var ticketWhereStatement = CreateTicketWhereStatement(filter, search, pcc, gds);
        // orderByClause depends only on isDescending, so the three out assignments write the same
        // value, and the last one fills {8}.
        var ticketOrderByStatement = CreateTicketOrderByStatement(sortField, isDescending, out var orderByClause);

        var emdWhereStatement = CreateEmdWhereStatement(filter, search, pcc, gds);
        var emdOrderByStatement = CreateEmdOrderByStatement(sortField, isDescending, out orderByClause);

        var refundWhereStatement = CreateRefundWhereStatement(filter, search, pcc, gds);
        var refundOrderByStatement = CreateRefundOrderByStatement(sortField, isDescending, out orderByClause);

        // The period is read after the fragments are built, since it comes from the filter and not
        // from them.
        var (fromDate, toDate) = filter.GetPeriod();

        // Arguments fill {0}–{13} by position, and the order here interleaves the branches: {6} is
        // the ticket join, {7} the EMD WHERE, {8} the direction and {12}/{13} the EMD and refund
        // joins. Any reorder shifts fragments into the wrong slots.
        var sql = _sqlTicketIdListTemplate.FormatWith(
            fromDate.BackOfficeTimeToUtc().ToDbString(true),
            toDate.BackOfficeTimeToUtc().ToDbString(true), ticketWhereStatement, ticketOrderByStatement,
            limit, offset, ticketJoinStatement, emdWhereStatement, orderByClause, emdOrderByStatement,
            refundWhereStatement, refundOrderByStatement,
            emdJoinStatement, refundJoinStatement);

        // The count template has its own numbering ({3} ticket join, {4} EMD WHERE, {5} refund
        // WHERE, {6}/{7} EMD and refund joins), so its argument order differs from the list call.
        var sqlTotalRecords = _sqlOfficeTicketCountTemplate.FormatWith(
            fromDate.BackOfficeTimeToUtc().ToDbString(true),
            toDate.BackOfficeTimeToUtc().ToDbString(true), ticketWhereStatement, ticketJoinStatement,
            emdWhereStatement, refundWhereStatement, emdJoinStatement, refundJoinStatement);

        // The first item is the page query and the second the total count.
        return (sql, sqlTotalRecords);
    }

    /// <summary>
    /// Finds the earliest and latest document dates that match a free-text search alone, without
    /// office, gds or list filters.
    /// </summary>
    public static string GetDocumentsPeriodSql(string search)
    {
        // The lists are set to empty arrays because the fragment builders read their Length.
        // SourceList is left unset, and GetSourceFilterCondition returns null for null.
        var filter = new DocumentFilter
        {
            Period = DocumentRelativeDateFilterTypeEnum.None,
            StartDate = null,
            EndDate = null,
            GdsList = [],
            IataList = [],
            OfficeList = [],
        };

        // A null pcc and GdsEnum.None add no office or gds conditions, so the fragments hold only
        // the filter part and the search.
        var ticketWhereStatement =
            CreateTicketWhereStatement(filter, search, null, GdsEnum.None);

        var emdWhereStatement =
            CreateEmdWhereStatement(filter, search, null, GdsEnum.None);

        var refundWhereStatement = CreateRefundWhereStatement(filter, search, null, GdsEnum.None);

        var (fromDate, toDate) = filter.GetPeriod();


        // Fills {0}–{4} by position, in the same order as the summary call.
        var sql = _sqlDocumentPeriodTemplate.FormatWith(
            fromDate.BackOfficeTimeToUtc().ToDbString(true),
            toDate.BackOfficeTimeToUtc().ToDbString(true), ticketWhereStatement, emdWhereStatement,
            refundWhereStatement);
        return sql;
    }

    /// <summary>
    /// Adds the md join only when a ticket condition will reference md.State. The leading newline
    /// puts it on its own line after "on true" in the templates.
    /// </summary>
    private static string CreateTicketJoinStatement(DocumentFilter filter)
    {
        return filter.HasMismatches || filter.IsNotFound
            ? Environment.NewLine + "left outer join GdsTicketBackofficeMatchingDetail md on tk.TicketNo = md.TicketNo"
            : string.Empty;
    }

    /// <summary>
    /// Same rule as the ticket join, keyed on the EMD number.
    /// </summary>
    private static string CreateEmdJoinStatement(DocumentFilter filter)
    {
        return filter.HasMismatches || filter.IsNotFound
            ? Environment.NewLine + "left outer join GdsTicketBackofficeMatchingDetail md on em.EmdNumber = md.TicketNo"
            : string.Empty;
    }
    
    /// <summary>
    /// Only IsNotFound triggers the join, since refund fragments return "false" under HasMismatches
    /// and never reference md then.
    /// </summary>
    private static string CreateRefundJoinStatement(DocumentFilter filter)
    {
        return filter.IsNotFound
            ? Environment.NewLine + "left outer join GdsTicketBackofficeMatchingDetail md on rt.TicketNumber = md.TicketNo"
            : string.Empty;
    }
    
    /// <summary>
    /// Joins the filter fragment, the search fragment and the optional pcc/gds conditions with AND.
    /// A "false" filter fragment is non-empty, so it is kept and disables the branch whatever else
    /// is added.
    /// </summary>
    private static string CreateTicketWhereStatement(DocumentFilter filter, string search, string pcc, GdsEnum gds)
    {
        var whereConditions = new List<string>();

        var filterWhereCondition = CreateTicketFiltersWhereCondition(filter);
        if (!string.IsNullOrEmpty(filterWhereCondition))
        {
            whereConditions.Add(filterWhereCondition);
        }

        var searchWhereCondition = CreateTicketSearchWhereCondition(search);
        if (!string.IsNullOrEmpty(searchWhereCondition))
        {
            whereConditions.Add(searchWhereCondition);
        }

        if (!string.IsNullOrEmpty(pcc))
        {
            // Ticket office matching uses the ticket or tiny-ticket pcc, whereas the EMD and
            // refund branches compare of.pcc.
            whereConditions.Add($"COALESCE(tk.pcc, tt.pcc) = '{EscapeSql(pcc)}'");
        }

        if (gds != GdsEnum.None)
        {
            // Compares against the enum member name. When tk.gds is null, the text after the first
            // '@' in GdsBookingId is used instead: 'X@Y' gives 'Y'.
            whereConditions.Add($"COALESCE(tk.gds, SPLIT_PART(tt.GdsBookingId, '@', 2)) = '{gds}'");
        }

        var whereCondition = string.Join(" AND ", whereConditions);
        // An empty join result becomes "true" so the template's "and {2}" stays valid.
        return !string.IsNullOrEmpty(whereCondition) ? whereCondition : "true";
    }

    /// <summary>
    /// Returns "false" to switch the ticket branch off, null when no filter applies, or the
    /// conditions joined with AND. There is no DocumentType.All check here, so the branch needs the
    /// Ticket flag set.
    /// </summary>
    private static string CreateTicketFiltersWhereCondition(DocumentFilter filter)
    {
        if (!filter.DocumentType.HasFlag(DocumentType.Ticket)) return "false";

        var filterConditions = new List<string>();

        // Both mismatch states at once can match nothing, as in the summary builder.
        if (filter != null && filter.HasMismatches && filter.IsNotFound)
            return "false";

        if (filter.HasMismatches)
            filterConditions.Add("md.State = 'NotMatched'");
        else if (filter.IsNotFound)
            filterConditions.Add("md.State = 'NotFound'");

        // This list filter compares of.AgentIataCode alone, not the COALESCE used by the summary.
        if (filter.IataList.Length > 0)
        {
            filterConditions.Add($"of.AgentIataCode in ({GetInSqlStatement(filter.IataList)})");
        }

        if (filter.GdsList.Length > 0)
        {
            filterConditions.Add($"of.gds in ({GetInSqlStatement(filter.GdsList)})");
        }

        if (filter.OfficeList.Length > 0)
        {
            filterConditions.Add($"of.pcc in ({GetInSqlStatement(filter.OfficeList)})");
        }

        // A null return for both-or-neither GDS/NDC adds nothing.
        var sourceFilter = GetSourceFilterCondition(filter.SourceList, "tk.LastSyncError");
        if (sourceFilter != null) filterConditions.Add(sourceFilter);
        return filterConditions.Count > 0 ? string.Join(" AND ", filterConditions) : null;
    }

    /// <summary>
    /// Turns search text into one ticket condition. Hyphens are removed first. An all-digit value
    /// is treated as a document number. A six-character value that matches RegexHelper.Pnr is tried
    /// as a PNR, a passenger name or a user name. Anything else is tried as a name or user name.
    /// Returns an empty string when there is no search.
    /// </summary>
    private static string CreateTicketSearchWhereCondition(string search)
    {
        search = search.SafeTrim();
        if (search.IsEmpty()) return string.Empty;

        var searchConditions = new List<string>();

        // For example, "123-456" becomes "123456". Being all digits, it is tested as a number
        // before the PNR branch, so a six-digit entry is never treated as a PNR.
        var trimedSearch = search.Replace("-", string.Empty);

        if (trimedSearch.IsNumber())
        {
            // Substring match, so a partial number such as its last digits also finds the ticket.
            searchConditions.Add($"tk.TicketNo like '%{EscapeSql(trimedSearch)}%'");
        }
        else if (trimedSearch.Length == 6 && RegexHelper.Pnr.IsMatch(trimedSearch))
        {
            // Upper-cases and strips spaces so "Smith John" becomes "SMITHJOHN", which is compared
            // against surname and first name joined with spaces removed. COALESCE keeps one
            // missing name part from making the whole concatenation null.
            var upperTrimmedSearch = EscapeSql(trimedSearch.ToUpperInvariant().Replace(" ", string.Empty));
            var pnrConditions = new List<string>
            {
                $"COALESCE(tk.pnr, LEFT(tt.GdsBookingId, 6)) = '{EscapeSql(trimedSearch)}'",
                $"(REPLACE(UPPER(COALESCE(tk.PaxSurName, '') || COALESCE(tk.PaxFirstName, '')), ' ', '') LIKE '%{upperTrimmedSearch}%')",
                $"(REPLACE(UPPER(COALESCE(of.username, '')), ' ', '') LIKE '%{upperTrimmedSearch}%')"
            };
            // The OR alternatives are wrapped in parentheses so that the callers' AND joins do not
            // bind into them.
            searchConditions.Add($"({string.Join(" OR ", pnrConditions)})");
        }
        else
        {
            var upperTrimmedSearch = EscapeSql(trimedSearch.ToUpperInvariant().Replace(" ", string.Empty));

            // Same name and user-name test as the PNR case, without the PNR equality.
            searchConditions.Add($"""
                                  (
                                      REPLACE(UPPER(COALESCE(tk.PaxSurName, '') || COALESCE(tk.PaxFirstName, '')), ' ', '') LIKE '%{upperTrimmedSearch}%'
                                      OR REPLACE(UPPER(COALESCE(of.username, '')), ' ', '') LIKE '%{upperTrimmedSearch}%'
                                  )
                              """);
        }


        // The list holds exactly one entry by this point, so the join returns it unchanged.
        return searchConditions.Count > 0 ? string.Join(" AND ", searchConditions) : null;
    }

    /// <summary>
    /// Maps a case-insensitive sort name to a ticket SQL expression and falls back to IssuedDate
    /// for unknown or null names. The direction is returned separately so one clause can apply to
    /// the union.
    /// </summary>
    private static string CreateTicketOrderByStatement(string sortField, bool isDescending, out string orderByClause)
    {
        // PostgreSQL by default puts nulls last ascending and first descending. These clauses
        // reverse that, so nulls sort as the smallest value and flipping the direction reverses
        // the whole order.
        orderByClause = isDescending ? "DESC NULLS LAST" : "ASC NULLS FIRST";

        // Every builder maps the same names, so column 3 holds the matching expression in all
        // three union branches.
        return sortField.ToSafeLower() switch
        {
            "gds" => $"of.gds",
            "iata" => "tk.iata",
            "office" => "of.pcc",
            "ticketno" => "COALESCE(SUBSTRING(tk.TicketNo FROM 4), '')",
            "documenttype" or "type" => "'Ticket'",
            "issueddate" => "tk.IssuedDate",
            "carriercode" or "carrier" => "tk.Carrier",
            "pnr" => "COALESCE(tk.pnr, LEFT(tt.GdsBookingId, 6))",
            "passengername" or "name" => "tk.PaxSurName || ' ' || tk.PaxFirstName",
            "fop" => "tk.fop",
            "equivfare" => "tg_c2n(tk.equivfare)",
            _ => "tk.IssuedDate"
        };
    }

    /// <summary>
    /// Same composition as the ticket WHERE builder, but with EMD aliases: pcc is compared with
    /// of.pcc and gds with em.gds.
    /// </summary>
    private static string CreateEmdWhereStatement(DocumentFilter filter, string search, string pcc, GdsEnum gds)
    {
        var whereConditions = new List<string>();

        var filterWhereCondition = CreateEmdFiltersWhereCondition(filter);
        if (!string.IsNullOrEmpty(filterWhereCondition))
        {
            whereConditions.Add(filterWhereCondition);
        }

        var searchWhereCondition = CreateEmdSearchWhereCondition(search);
        if (!string.IsNullOrEmpty(searchWhereCondition))
        {
            whereConditions.Add(searchWhereCondition);
        }

        if (!string.IsNullOrEmpty(pcc))
        {
            whereConditions.Add($"of.pcc = '{EscapeSql(pcc)}'");
        }

        if (gds != GdsEnum.None)
        {
            whereConditions.Add($"em.gds = '{gds}'");
        }

        var whereCondition = string.Join(" AND ", whereConditions);
        return !string.IsNullOrEmpty(whereCondition) ? whereCondition : "true";
    }

    /// <summary>
    /// Same rules as the ticket filter builder: the EMD flag is required, both mismatch states give
    /// "false", and IATA uses of.AgentIataCode alone. It adds the RFIC code and sub-code, which
    /// tickets ignore.
    /// </summary>
    private static string CreateEmdFiltersWhereCondition(DocumentFilter filter)
    {
        if (!filter.DocumentType.HasFlag(DocumentType.EMD)) return "false";

        var filterConditions = new List<string>();

        if (filter != null && filter.HasMismatches && filter.IsNotFound)
            return "false";

        if (filter.HasMismatches)
            filterConditions.Add("md.State = 'NotMatched'");
        else if (filter.IsNotFound)
            filterConditions.Add("md.State = 'NotFound'");

        if (filter.IataList.Length > 0)
        {
            filterConditions.Add($"of.AgentIataCode in ({GetInSqlStatement(filter.IataList)})");
        }

        if (filter.GdsList.Length > 0)
        {
            filterConditions.Add($"of.gds in ({GetInSqlStatement(filter.GdsList)})");
        }

        if (filter.OfficeList.Length > 0)
        {
            filterConditions.Add($"of.pcc in ({GetInSqlStatement(filter.OfficeList)})");
        }

        // Escaped and quoted, and only added when the code is non-empty.
        if (!string.IsNullOrEmpty(filter.RficCode))
        {
            filterConditions.Add($"em.rficcode = '{EscapeSql(filter.RficCode)}'");
        }

        if (!string.IsNullOrEmpty(filter.RficSubCode))
        {
            filterConditions.Add($"em.rficsubcode = '{EscapeSql(filter.RficSubCode)}'");
        }

        var sourceFilter = GetSourceFilterCondition(filter.SourceList, "em.LastSyncError");
        if (sourceFilter != null) filterConditions.Add(sourceFilter);
        return filterConditions.Count > 0 ? string.Join(" AND ", filterConditions) : null;
    }

    /// <summary>
    /// Same number/PNR/name branching as the ticket search, applied to EMD columns. The name match
    /// also concatenates PaxMidName.
    /// </summary>
    private static string CreateEmdSearchWhereCondition(string search)
    {
        search = search.SafeTrim();
        if (search.IsEmpty()) return string.Empty;

        var searchConditions = new List<string>();

        var trimedSearch = search.Replace("-", string.Empty);

        if (trimedSearch.IsNumber())
        {
            // Matches part of the EMD number after hyphens are removed.
            searchConditions.Add($"em.EmdNumber like '%{EscapeSql(trimedSearch)}%'");
        }
        else if (trimedSearch.Length == 6 && RegexHelper.Pnr.IsMatch(trimedSearch))
        {
            var upperTrimmedSearch = EscapeSql(trimedSearch.ToUpperInvariant().Replace(" ", string.Empty));
            var pnrConditions = new List<string>
            {
                $"COALESCE(em.pnr, LEFT(em.GdsBookingId, 6)) = '{EscapeSql(trimedSearch)}'",
                $"(REPLACE(UPPER(COALESCE(em.PaxSurName, '') || COALESCE(em.PaxFirstName, '') || COALESCE(em.PaxMidName, '')), ' ', '') LIKE '%{upperTrimmedSearch}%')",
                $"(REPLACE(UPPER(COALESCE(of.username, '')), ' ', '') LIKE '%{upperTrimmedSearch}%')"
            };
            searchConditions.Add($"({string.Join(" OR ", pnrConditions)})");
        }
        else
        {
            var upperTrimmedSearch = EscapeSql(trimedSearch.ToUpperInvariant().Replace(" ", string.Empty));

            searchConditions.Add($"""
                                  (
                                      REPLACE(
                                          UPPER(
                                              COALESCE(em.PaxSurName, '') ||
                                              COALESCE(em.PaxFirstName, '') ||
                                              COALESCE(em.PaxMidName, '')
                                          ),
                                          ' ',
                                          ''
                                      ) LIKE '%{upperTrimmedSearch}%'
                                      OR REPLACE(UPPER(COALESCE(of.username, '')), ' ', '') LIKE '%{upperTrimmedSearch}%'
                                  )
                              """);
        }

        return searchConditions.Count > 0 ? string.Join(" AND ", searchConditions) : null;
    }

    /// <summary>
    /// The EMD counterpart of the ticket sort map: carrier sorts by em.Supplier, equivfare applies
    /// tg_c2n to em.equiv, and unknown names fall back to IssueDate.
    /// </summary>
    private static string CreateEmdOrderByStatement(string sortField, bool isDescending, out string orderByClause)
    {
        orderByClause = isDescending ? "DESC NULLS LAST" : "ASC NULLS FIRST";

        return sortField.ToSafeLower() switch
        {
            "gds" => $"of.gds",
            "iata" => "em.iata",
            "office" => "of.pcc",
            "ticketno" => "COALESCE(SUBSTRING(em.EmdNumber FROM 4), '')",
            "documenttype" or "type" => "'EMD'",
            "issueddate" => "em.IssueDate",
            "carriercode" or "carrier" => "em.Supplier",
            "pnr" => "COALESCE(em.pnr, LEFT(em.GdsBookingId, 6))",
            "passengername" or "name" => "em.PaxSurName || ' ' || em.PaxFirstName",
            "fop" => "em.fop",
            "equivfare" => "tg_c2n(em.equiv)",
            _ => "em.IssueDate"
        };
    }


    /// <summary>
    /// Same composition as the other WHERE builders. The gds argument is compared with rt.RefundGds
    /// rather than an office column.
    /// </summary>
    private static string CreateRefundWhereStatement(DocumentFilter filter, string search, string pcc, GdsEnum gds)
    {
        var whereConditions = new List<string>();

        var filterWhereCondition = CreateRefundFiltersWhereCondition(filter);
        if (!string.IsNullOrEmpty(filterWhereCondition))
        {
            whereConditions.Add(filterWhereCondition);
        }

        var searchWhereCondition = CreateRefundSearchWhereCondition(search);
        if (!string.IsNullOrEmpty(searchWhereCondition))
        {
            whereConditions.Add(searchWhereCondition);
        }

        if (!string.IsNullOrEmpty(pcc))
        {
            whereConditions.Add($"of.pcc = '{EscapeSql(pcc)}'");
        }

        if (gds != GdsEnum.None)
        {
            whereConditions.Add($"rt.RefundGds = '{gds}'");
        }

        var whereCondition = string.Join(" AND ", whereConditions);
        return !string.IsNullOrEmpty(whereCondition) ? whereCondition : "true";
    }

    /// <summary>
    /// Returns "false" unless a refund flag is set or when HasMismatches is set, so refunds never
    /// appear in a mismatch list. Unlike the summary builder, IATA is compared with rt.Iata and the
    /// gds list with rt.RefundGds.
    /// </summary>
    private static string CreateRefundFiltersWhereCondition(DocumentFilter filter)
    {
        if (!filter.DocumentType.HasFlag(DocumentType.TicketRefund) &&
            !filter.DocumentType.HasFlag(DocumentType.EMDRefund)) return "false";

        if (filter.HasMismatches) return "false";

        var filterConditions = new List<string>();

        if (filter.IsNotFound)
        {
            filterConditions.Add("md.State = 'NotFound'");
        }

        // With both refund flags set no IsEmd condition is added. A null IsEmd counts as a ticket
        // refund.
        if (filter.DocumentType.HasFlag(DocumentType.TicketRefund) &&
            !filter.DocumentType.HasFlag(DocumentType.EMDRefund))
        {
            filterConditions.Add("(rt.IsEmd is null or rt.IsEmd = false)");
        }
        else if (!filter.DocumentType.HasFlag(DocumentType.TicketRefund) &&
                 filter.DocumentType.HasFlag(DocumentType.EMDRefund))
        {
            filterConditions.Add("rt.IsEmd = true");
        }

        if (filter.IataList.Length > 0)
        {
            filterConditions.Add($"rt.Iata in ({GetInSqlStatement(filter.IataList)})");
        }

        if (filter.GdsList.Length > 0)
        {
            filterConditions.Add($"rt.RefundGds in ({GetInSqlStatement(filter.GdsList)})");
        }

        if (filter.OfficeList.Length > 0)
        {
            filterConditions.Add($"of.pcc in ({GetInSqlStatement(filter.OfficeList)})");
        }

        // Uses the IsEmd-dependent sync error, which needs tk and em joined. The list and count
        // templates join both in the refund branch.
        var sourceFilter = GetSourceFilterCondition(filter.SourceList, LastSyncErrorField);
        if (sourceFilter != null) filterConditions.Add(sourceFilter);
        return filterConditions.Count > 0 ? string.Join(" AND ", filterConditions) : null;
    }

    /// <summary>
    /// Number and PNR searches use the refund row itself. Names come from the joined GdsTicket row,
    /// so when no ticket row matches the name concatenation is '' and only the user name can match.
    /// </summary>
    private static string CreateRefundSearchWhereCondition(string search)
    {
        search = search.SafeTrim();
        if (search.IsEmpty()) return string.Empty;

        var searchConditions = new List<string>();

        var trimedSearch = search.Replace("-", string.Empty);

        if (trimedSearch.IsNumber())
        {
            // Matches part of the refunded document number.
            searchConditions.Add($"rt.TicketNumber like '%{EscapeSql(trimedSearch)}%'");
        }
        else if (trimedSearch.Length == 6 && RegexHelper.Pnr.IsMatch(trimedSearch))
        {
            var upperTrimmedSearch = EscapeSql(trimedSearch.ToUpperInvariant().Replace(" ", string.Empty));
            var pnrConditions = new List<string>
            {
                $"rt.pnr = '{EscapeSql(trimedSearch)}'",
                $"(REPLACE(UPPER(COALESCE(tk.PaxSurName, '') || COALESCE(tk.PaxFirstName, '')), ' ', '') LIKE '%{upperTrimmedSearch}%')",
                $"(REPLACE(UPPER(COALESCE(of.username, '')), ' ', '') LIKE '%{upperTrimmedSearch}%')"
            };
            searchConditions.Add($"({string.Join(" OR ", pnrConditions)})");
        }
        else
        {
            var upperTrimmedSearch = EscapeSql(trimedSearch.ToUpperInvariant().Replace(" ", string.Empty));

            searchConditions.Add($"""
                                  (
                                      REPLACE(UPPER(COALESCE(tk.PaxSurName, '') || COALESCE(tk.PaxFirstName, '')), ' ', '') LIKE '%{upperTrimmedSearch}%'
                                      OR REPLACE(UPPER(COALESCE(of.username, '')), ' ', '') LIKE '%{upperTrimmedSearch}%'
                                  )
                              """);
        }

        return searchConditions.Count > 0 ? string.Join(" AND ", searchConditions) : null;
    }

    /// <summary>
    /// Refund sort map: the date sort uses RefundDate and the name and carrier come from the joined
    /// ticket. type sorts by a constant 'Refund' and equivfare by the constant 0, so refunds tie on
    /// those keys and fall back to the number.
    /// </summary>
    private static string CreateRefundOrderByStatement(string sortField, bool isDescending, out string orderByClause)
    {
        orderByClause = isDescending ? "DESC NULLS LAST" : "ASC NULLS FIRST";

        return sortField.ToSafeLower() switch
        {
            "gds" => $"of.gds",
            "iata" => "rt.iata",
            "office" => "of.pcc",
            "ticketno" => "COALESCE(SUBSTRING(rt.TicketNumber FROM 4), '')",
            "documenttype" or "type" => "'Refund'",
            "issueddate" => "rt.RefundDate",
            "carriercode" or "carrier" => "tk.Carrier",
            "pnr" => "rt.pnr",
            "passengername" or "name" => "tk.PaxSurName || ' ' || tk.PaxFirstName",
            "fop" => "rt.fop",
            "equivfare" => "0",
            _ => "rt.RefundDate"
        };
    }

    /// <summary>
    /// Quotes and escapes each value and joins them into an IN list: ["A", "B'C"] gives 'A','B''C'.
    /// An empty array returns null, which would render as "in ()", so every caller checks the
    /// length first.
    /// </summary>
    private static string GetInSqlStatement(string[] values)
    {
        return values.Length == 0 ? null : $"'{string.Join("','", values.Select(EscapeSql))}'";
    }

    /// <summary>
    /// Doubles single quotes so a value stays inside its quoted literal: O'Neil becomes O''Neil.
    /// Null passes through as null.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value?.Replace("'", "''");
    }

    /// <summary>
    /// Turns the GDS/NDC source selection into one condition, or null for no restriction. The list
    /// is matched case-insensitively and other entries are ignored. When a sync-error column is
    /// given, NDC detection also accepts that column containing the NDC booking message.
    /// </summary>
    private static string GetSourceFilterCondition(string[] sourceList, string lastSyncErrorColumn = null)
    {
        if (sourceList == null || sourceList.Length == 0) return null;

        var hasGds = sourceList.Contains("GDS", StringComparer.OrdinalIgnoreCase);
        var hasNdc = sourceList.Contains("NDC", StringComparer.OrdinalIgnoreCase);

        // Selecting both sources is the same as selecting none, so no condition is added.
        if (hasGds && hasNdc) return null; // All selected = no filter
        if (hasNdc)
        {
            // An NDC row is either flagged in sales info or has the NDC message in its sync error.
            // ILIKE makes the text match case-insensitive.
            if (lastSyncErrorColumn != null)
                return $"(si.IsNDC = true OR {lastSyncErrorColumn} ILIKE {"'%The booking was created using NDC%'"})";
            return "si.IsNDC = true";
        }
        if (hasGds)
        {
            // The GDS condition is the complement of the NDC one. The explicit IS NULL tests are
            // needed because comparing a null with = false or NOT ILIKE yields null, which would
            // drop rows with no sales info or no sync error.
            if (lastSyncErrorColumn != null)
                return
                    $"(si.IsNDC IS NULL OR si.IsNDC = false) AND ({lastSyncErrorColumn} IS NULL OR {lastSyncErrorColumn} NOT ILIKE {"'%The booking was created using NDC%'"})";
            return "(si.IsNDC IS NULL OR si.IsNDC = false)";
        }

        // Reached only when the list holds neither GDS nor NDC, which adds nothing.
        return null;
    }
}
