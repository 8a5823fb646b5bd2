/*
 * Builds the two SQL statements behind a paged carrier list: one returns the carrier codes for a
 * single page, and the other counts every carrier that matches. GetListSql is the only public
 * entry point. It turns the sort field into an ORDER BY clause and turns the tag filter and
 * free-text search into one shared WHERE clause, so the page and the count always test the same
 * rows. Tag conditions and search conditions are joined with AND. The statements use ilike and
 * NULLS FIRST/LAST syntax.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BelbeRix;
using EVDEFEN.Travel.Services.Carriers.Data;
using EVDEFEN.Web.Services.Carriers.Data;

namespace EVDEFEN.Web.Services.Carriers
{
  public static class CarrierSqlCreator
  {
    public static (string searchSql, string countSql) GetListSql(CarrierFilter filter, string search, string sortField, bool isDescending, int page, int pageSize)
    {
      // Pages are numbered from 1. For example, page 3 with pageSize 20 gives offset 40, and page
      // 1 gives offset 0.
      var offset = (page - 1) * pageSize;
      var orderby = CreateOrderByStatement(sortField, isDescending);
      var where = CreateWhereStatement(filter, search);
      // The template fills its slots in order: WHERE, ORDER BY, LIMIT (pageSize), then OFFSET.
      var searchSql = _sqlListTemplate.InvariantFormatWith(where, orderby, pageSize, offset);
      // The count takes only the WHERE clause, with no ordering or paging, so it reports the total
      // across all pages.
      var countSql = _sqlCountTemplate.InvariantFormatWith(where);

      return (searchSql, countSql);
    }

    private static string CreateOrderByStatement(string sortField, bool isDescending)
    {
      string sortFieldSql;
      // The field name is lowercased before matching. "tags" and any unknown name both sort by
      // cr.Code.
      switch (sortField.ToSafeLower()) {
        case "code":
          sortFieldSql = "cr.Code";
          break;
        case "digitcode":
          sortFieldSql = "cr.DigitCode";
          break;
        case "name":
          sortFieldSql = "cr.Name";
          break;
        case "tags":
          sortFieldSql = "cr.Code";
          break;
        default:
          sortFieldSql = "cr.Code";
          break;
      }
      // Descending order is the exact mirror of ascending, so null values move from the top of the
      // list to the bottom.
      return isDescending ? (sortFieldSql + " DESC NULLS LAST") : (sortFieldSql + " ASC NULLS FIRST");
    }

    private static string CreateWhereStatement(CarrierFilter filter, string search)
    {
      IList<string> conditions = new List<string>();
      var filtersWhereCondition = CreateFiltersWhereCondition(filter);
      if (filtersWhereCondition.IsNotEmpty()) {
        conditions.Add(filtersWhereCondition);
      }
      var searchWhereCondition = CreateSearchWhereCondition(search);
      if (searchWhereCondition.IsNotEmpty()) {
        conditions.Add(searchWhereCondition);
      }
      var where = string.Join(" AND ", conditions);

      // "true" keeps "where {0}" valid when there is neither a filter nor a search.
      return where.IsNotEmpty() ? where : "true";
    }

    private static string CreateFiltersWhereCondition(CarrierFilter filter)
    {
      var conditions = new List<string>();
      // With Or, one IN subquery passes a carrier that has any of the tags. Otherwise there is one
      // EXISTS per tag, so the carrier must have all of them. For tags 3 and 5, Or gives "TagId in
      // (3, 5)", while the other case gives two EXISTS clauses joined by AND.
      if (filter.TagIdList.Any()) {
        if (filter.TagOperator == EVDEFEN.Processor.Rules.LogicOperationEnum.Or) {
          // EntityId is compared as text, so the code is cast. Tag links with a Deleted value are
          // ignored.
          conditions.Add("exists (select EntityTagId from EntityTag where EntityType = {0} and EntityId = CAST(cr.Code as varchar(50)) and TagId in ({1}) and Deleted is null)".InvariantFormatWith(CarrierEntityType, string.Join(", ", filter.TagIdList)));
        }
        else {
          foreach (var tagId in filter.TagIdList) {
            conditions.Add("exists (select EntityTagId from EntityTag where EntityType = {0} and EntityId = CAST(cr.Code as varchar(50)) and TagId = {1} and Deleted is null)".InvariantFormatWith(CarrierEntityType, tagId));
          }
        }
      }
      // Excluded tags are checked whatever TagOperator is set to: a carrier with any one of them
      // is dropped.
      if (filter.NotTagIdList.Any())
        conditions.Add("not exists (select EntityTagId from EntityTag where EntityType = {0} and EntityId = CAST(cr.Code as varchar(50)) and TagId in ({1}) and Deleted is null)".InvariantFormatWith(CarrierEntityType, string.Join(", ", filter.NotTagIdList)));

      // The result is empty when both tag lists are empty, and CreateWhereStatement then leaves it
      // out.
      var where = string.Join(" AND ", conditions);

      return where;
    }

    private static string CreateSearchWhereCondition(string search)
    {
      search = search.SafeTrim();
      if (search.IsEmpty()) {
        return string.Empty;
      }
      var conditions = new List<string>();
      var searchKeywords = search.SplitToArray();
      // The Length check matters because All returns true on an empty array. When every keyword is
      // exactly two letters or digits, the search is read as carrier codes. For example, "su af"
      // becomes cr.Code IN ('SU', 'AF').
      if (searchKeywords.Length != 0 && searchKeywords.All(n => (n.Length == 2 && _carrierCodeRegexp.IsMatch(n)))) {
        if (searchKeywords.Length == 1) {
          // A single code uses the whole trimmed search, uppercased and with single quotes
          // doubled.
          conditions.Add("cr.Code = '" + search.ToUpper().Replace("'", "''") + "'");
        }
        else {
          var quotedSearchKeywords = "'" + string.Join("', '", searchKeywords).ToUpper() + "'";
          conditions.Add("cr.Code IN (" + quotedSearchKeywords + ")");
        }
      }
      else {
        // Any other search matches part of the name, ignoring case. For example, "555" gives Name
        // ilike '%555%' OR DigitCode = 555.
        conditions.Add("cr.Name ilike '%" + search.Replace("'", "''") + "%'");
        int digitCode;
        if (int.TryParse(search, out digitCode)) {
          conditions.Add($"cr.DigitCode = {digitCode}");
        }
      }

      // Every branch above adds at least one condition, so conditions[0] exists. The parentheses
      // keep the OR together when it is ANDed with the tag conditions.
      var where = conditions.Count > 1
        ? "(" + string.Join(" OR ", conditions) + ")"
        : conditions[0];
      return where;
    }

    private const int CarrierEntityType = 6;

    private static readonly string _sqlListTemplate = @"select cr.Code from Carrier cr where {0} order by {1} limit {2} offset {3}";
    private static readonly string _sqlCountTemplate = @"select COUNT(*) from Carrier cr where {0}";

    /// <summary>
    /// The regex is built once and reused for every keyword check.
    /// </summary>
    private static readonly Regex _carrierCodeRegexp = new Regex(@"[0-9A-Z]{2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
  }
}
