/*
 * Produces PostgreSQL-style text pieces that report queries splice into their SQL. These include
 * filters, tag and scheme lists, and expressions that decode stored money values and convert them
 * to a target currency through the currencyrates table. Most methods return an empty string when
 * their input asks for no filter, so the result can be appended as is. List values are wrapped in
 * single quotes, with inner quotes doubled and null turned into an empty quoted string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio.Settings;

namespace EVDEFEN.Reports.V2.QueryBuilders
{
	/// <summary>
	/// Reads a money column by position using 1-based SQL substring. Characters 2 to 4 give the
	/// currency, and everything from character 6 on gives the amount cast to float8. An empty piece
	/// becomes null through nullif.
	/// </summary>
	public class MoneyValue
	{
		private const int SqlCurrencyStart = 2;
		private const int SqlCurrencyLength = 3;
		private const int SqlAmountStart = 6;

		public static string SqlCurrency(string column) => $"nullif(substring({column} from {SqlCurrencyStart} for {SqlCurrencyLength}), '')";
		public static string SqlAmount(string column) => $"cast(nullif(substring({column} from {SqlAmountStart}), '') as float8)";
	}

	public static class SqlFragments
	{
		/// <summary>
		/// With the default connector the result is " where cancelled&lt;&gt;1 and ..."; an empty
		/// connector returns the bare condition so it can be joined into an existing clause.
		/// </summary>
		public static string CancellationFilter(bool showCancellation, string connector = "where")
		{
			if (showCancellation) return string.Empty;
			return string.IsNullOrEmpty(connector)
				? "cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1"
				: " " + connector + " cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1";
		}

		public static string ExcludeTagsOrClause(IEnumerable<string> excludeIds)
		{
			if (excludeIds == null) return string.Empty;
			var ids = excludeIds.ToArray();
			return ids.Length == 0 ? string.Empty : "or e.tagid in (" + QuotedList(ids) + ")";
		}

		public static bool HasIncludeTags(IEnumerable<string> includeIds) => includeIds != null && includeIds.Any();

		public static string IncludeTagsInClause(IEnumerable<string> includeIds) => HasIncludeTags(includeIds) ? QuotedList(includeIds) : string.Empty;

		private static string QuotedList(IEnumerable<string> values)
		{
			return string.Join(", ", values.Select(x => "'" + (x ?? string.Empty).Replace("'", "''") + "'"));
		}

		/// <summary>
		/// Joins alias tinc of a relation named tags_inc on si.id cast to varchar, so the
		/// surrounding query must provide both tags_inc and the alias si.
		/// </summary>
		public static string IncludeTagsJoin(IEnumerable<string> includeIds) => HasIncludeTags(includeIds) ? "inner join tags_inc tinc on tinc.entityid=si.id::varchar " : string.Empty;

		/// <summary>
		/// Each enabled setting appends one " or &lt;prefix&gt;column&lt;&gt;0" term; with all
		/// three settings off, the result is empty.
		/// </summary>
		public static string OptionalSystemProfitOrClauses(string columnPrefix = "p.")
		{
			var sb = new StringBuilder();
			if (GDSCommonSettings.OfficeChangeIsSystemProfit) sb.Append(" or ").Append(columnPrefix).Append("changeofficeincrease<>0 ");
			if (GDSCommonSettings.FareChangeIsSystemProfit) sb.Append(" or ").Append(columnPrefix).Append("farechangeprofit<>0  ");
			if (GDSCommonSettings.CurrencyRateChangeIsSystemProfit) sb.Append(" or ").Append(columnPrefix).Append("currencyincrease<>0  ");
			return sb.ToString();
		}

		public static string RemarksFilter(string remarksPart, string keyword)
		{
			return string.IsNullOrWhiteSpace(remarksPart) ? string.Empty : $" {keyword} ({remarksPart})";
		}

		public static string SchemeIdInClause(IEnumerable<string> schemeIds, bool negate)
		{
			if (schemeIds == null) return string.Empty;
			var ids = schemeIds.ToArray();
			if (ids.Length == 0) return string.Empty;
			string list = string.Join(", ", ids.Select(x => "'" + (x ?? string.Empty).Replace("'", "''") + "'"));
			return negate ? "AND si.schemeid not in (" + list + ")" : "AND si.schemeid in (" + list + ")";
		}

		public static string ConvertToCurrency(string valueExpr, string currencyExpr, string toCurrencyParam = ":tocurrency")
		{
			// When the currency differs from the target, the value is multiplied by the source
			// currency's latest rate by ratedate. If there is no rate row, coalesce gives 0, so
			// the result is 0. A null currency makes the comparison null, which falls to ELSE and
			// returns the value unconverted.
			return $"CASE\n    WHEN {currencyExpr} <> {toCurrencyParam} THEN ({valueExpr})*coalesce((\n        SELECT rate\n        from currencyrates\n        where {currencyExpr} = fromcurrency\n        order by ratedate desc\n        limit 1), 0)\n    ELSE ({valueExpr})\nEND";
		}

		public static string MoneyCurrency(string column) => MoneyValue.SqlCurrency(column);
		public static string MoneyAmount(string column) => MoneyValue.SqlAmount(column);

		public static string DecodeAmountColumn(string column, string toCurrencyParam = ":tocurrency")
		{
			// A null or empty column gives 0. Otherwise the decoded amount goes through the same
			// latest-rate conversion as ConvertToCurrency, and an empty currency piece falls
			// through to the unconverted amount.
			return $"CASE\n    WHEN {column} is null THEN 0 WHEN {column}='' THEN 0\n    ELSE\n        CASE\n            WHEN {MoneyCurrency(column)} <> {toCurrencyParam}\n                THEN ({MoneyAmount(column)}*coalesce((\n                    SELECT rate\n                    from currencyrates\n                    where {MoneyCurrency(column)} = fromcurrency\n                    order by ratedate desc\n                    limit 1), 0))\n            ELSE {MoneyAmount(column)}\n        END\nEND";
		}
	}
}
