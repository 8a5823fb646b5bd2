/*
 * Builds paged PostgreSQL queries over the Carrier table as plain strings. GetListSql derives the
 * offset, the ORDER BY clause and one shared WHERE clause. The WHERE clause joins tag filters and
 * a text search with AND. The count query reuses that WHERE clause so totals match the listed
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BelbeRix;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.Services.Carriers.Data;
using EVDEFEN.Web.Services.Carriers.Data;

namespace EVDEFEN.Travel.Services.Taxes
{
	public static class TaxSqlCreator
	{
		/// <summary>
		/// The placeholders are, in order, the WHERE body, the ORDER BY body, the limit (page size)
		/// and the offset.
		/// </summary>
		private static readonly string _sqlListTemplate = "select cr.Code from Carrier cr where {0} order by {1} limit {2} offset {3}";
		private static readonly string _sqlCountTemplate = "select COUNT(*) from Carrier cr where {0}";
		/// <summary>
		/// The pattern is unanchored, so callers also check for length 2; IgnoreCase lets lowercase
		/// input such as "lh" pass.
		/// </summary>
		private static readonly Regex _carrierCodeRegexp = new Regex("[0-9A-Z]{2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

		public static (string listSql, string countSql) GetListSql(CarrierFilter filter, string search, string sortField, bool isDescending, int page, int pageSize)
		{
			// Pages are 1-based: page 3 with pageSize 20 skips 40 rows.
			var offset = (page - 1) * pageSize;

			var orderByStatement = CreateOrderByStatement(sortField, isDescending);
			var whereStatement = CreateWhereStatement(filter, search);

			var listSql = _sqlListTemplate.InvariantFormatWith(whereStatement, orderByStatement, pageSize, offset);
			var countSql = _sqlCountTemplate.InvariantFormatWith(whereStatement);
			return (listSql, countSql);
		}

		private static string CreateOrderByStatement(string sortField, bool isDescending)
		{
			string byStatement;
			// Matching ignores case, and "tags" or any unknown field sorts by cr.Code.
			switch (sortField.ToSafeLower())
			{
				case "code": byStatement = "cr.Code"; break;
				case "digitcode": byStatement = "cr.DigitCode"; break;
				case "name": byStatement = "cr.Name"; break;
				case "tags": byStatement = "cr.Code"; break;
				default: byStatement = "cr.Code"; break;
			}

			// Nulls sort as the smallest values in both directions: first when ascending, last
			// when descending.
			return isDescending ? byStatement + " DESC NULLS LAST" : byStatement + " ASC NULLS FIRST";
		}

		private static string CreateWhereStatement(CarrierFilter filter, string search)
		{
			var conditions = new List<string>();

			var filterPart = CreateFiltersWhereCondition(filter);
			if (filterPart.IsNotEmpty())
				conditions.Add(filterPart);

			var searchPart = CreateSearchWhereCondition(search);
			if (searchPart.IsNotEmpty())
				conditions.Add(searchPart);

			var result = string.Join(" AND ", conditions);
			// "true" keeps the "where {0}" template valid when there is no filter and no search.
			return result.IsNotEmpty() ? result : "true";
		}

		private static string CreateFiltersWhereCondition(CarrierFilter filter)
		{
			var conditions = new List<string>();
			// With Or, one EXISTS matches any listed tag; otherwise each tag gets its own EXISTS,
			// joined by AND, so the carrier must carry every tag.
			if (filter.TagIdList.Any())
			{
				if (filter.TagOperator == LogicOperationEnum.Or)
				{
					conditions.Add("exists (select EntityTagId from EntityTag where EntityType = {0} and EntityId = CAST(cr.Code as varchar(50)) and TagId in ({1}) and Deleted is null)"
						.InvariantFormatWith(6, string.Join(", ", filter.TagIdList)));
				}
				else
				{
					foreach (var tagId in filter.TagIdList)
						conditions.Add("exists (select EntityTagId from EntityTag where EntityType = {0} and EntityId = CAST(cr.Code as varchar(50)) and TagId = {1} and Deleted is null)"
							.InvariantFormatWith(6, tagId));
				}
			}

			// Excluded tags remove a carrier that carries any of them, and this applies whichever
			// operator is set.
			if (filter.NotTagIdList.Any())
				conditions.Add("not exists (select EntityTagId from EntityTag where EntityType = {0} and EntityId = CAST(cr.Code as varchar(50)) and TagId in ({1}) and Deleted is null)"
					.InvariantFormatWith(6, string.Join(", ", filter.NotTagIdList)));

			return string.Join(" AND ", conditions);
		}

		private static string CreateSearchWhereCondition(string search)
		{
			search = search.SafeTrim();
			if (search.IsEmpty())
				return string.Empty;

			var conditions = new List<string>();

			var words = search.SplitToArray();
			// When every word is a two-character alphanumeric code, the search becomes an exact
			// code lookup: "lh" gives cr.Code = 'LH'.
			if (words.Length > 0 && words.All(n => n.Length == 2 && _carrierCodeRegexp.IsMatch(n)))
			{
				if (words.Length == 1)
				{
					conditions.Add("cr.Code = '" + search.ToUpper().Replace("'", "''") + "'");
				}
				else
				{
					var searchWords = "'" + string.Join("', '", words).ToUpper() + "'";
					conditions.Add("cr.Code IN (" + searchWords + ")");
				}
			}
			else
			{
				// Any other input does a case-insensitive substring match on the name, with single
				// quotes doubled. Numeric input also matches DigitCode, so "125" gives name ilike
				// '%125%' OR cr.DigitCode = 125.
				conditions.Add("cr.Name ilike '%" + search.Replace("'", "''") + "%'");

				if (int.TryParse(search, out var code))
				{
					conditions.Add($"cr.DigitCode = {code}");
				}
			}

			// Parentheses keep the OR group together when it is joined with filter conditions by
			// AND.
			return (conditions.Count > 1) ? "(" + string.Join(" OR ", conditions) + ")" : conditions[0];
		}
	}
}
