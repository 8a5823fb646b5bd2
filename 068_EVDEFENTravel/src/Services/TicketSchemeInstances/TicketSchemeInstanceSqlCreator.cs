/*
 * Builds raw SQL text for a paged, sorted list of scheme instances whose main item is a ticket or
 * an EMD, together with a matching count query. GetListSql may prepend a cte that limits schemes
 * by GDS type, then builds one SELECT per document kind (instances joined to GdsTicket or Emd) and
 * unions them when both kinds are wanted. Each SELECT's WHERE clause combines the filter
 * conditions with the conditions parsed from the free-text search. The other public methods build
 * lookups that find ticket numbers already held under another GDS type, and that read MainItem by
 * instance id. Values are written into the SQL as literals, and the templates and type-name
 * prefixes are static strings built once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Carriers;
using EVDEFEN.Travel.Services.Data;
using EVDEFEN.Travel.Services.TicketSchemeInstances.Data;


namespace EVDEFEN.Travel.Services.TicketSchemeInstances
{
	/// <summary>
	/// Stateless. Every member is static, and the type-name prefixes and SQL templates below are
	/// built once, when the type is initialized.
	/// </summary>
	public static class TicketSchemeInstanceSqlCreator
	{
		/// <summary>
		/// Returns the list query and the count query built from the same document statements, so
		/// the two always agree on which rows they cover. page is 1-based, and filter.Type decides
		/// which document kinds are included.
		/// </summary>
		public static (string SqlStatementList, string SqlStatementCount) GetListSql(TicketSchemeInstanceFilter filter, string searchQuery, string sortField,
			bool isDescending, int page, int pageSize, DataContext context)
		{
			// Turns the 1-based page into a row offset, for example page 3 with pageSize 20 gives
			// offset 40.
			var offset = (page - 1) * pageSize;

			// Either a "with cte ..." clause or empty. It has to come first, because the filter
			// conditions may refer to cte.
			var subQueryStatement = CreateSubQueryStatement(filter);
			var ticketStatement = filter.Type != DocumentSchemeInstanceFilterType.EMD
				? CreateDocumentStatement(filter, searchQuery, sortField, true, context)
				: string.Empty;
			var emdStatement = filter.Type != DocumentSchemeInstanceFilterType.Ticket
				? CreateDocumentStatement(filter, searchQuery, sortField, false, context)
				: string.Empty;
			// Both SELECTs put the sort expression in their second column, so the outer "order by
			// 2" sorts the union as a whole. When only one kind is wanted, one of the two strings
			// is empty and plain concatenation leaves the other.
			var documentStatements = (ticketStatement.IsNotEmpty() && emdStatement.IsNotEmpty()) ? $"({ticketStatement} union {emdStatement})" : ticketStatement + emdStatement;

			var orderModificator = GetOrderModificator(isDescending);

			// Fills the cte, the document statements, the sort direction, the limit and the offset
			// into the list template; the count template uses only the first two.
			var sqlStatementList = _sqlListTemplate
				.InvariantFormatWith(subQueryStatement, documentStatements, orderModificator, pageSize, offset).Trim();
			var sqlStatementCount = _sqlCountTemplate
				.InvariantFormatWith(subQueryStatement, documentStatements).Trim();

			return (sqlStatementList, sqlStatementCount);
		}

		/// <summary>
		/// Joins the filter conditions and the search condition with AND and places them in the
		/// table template for one document kind.
		/// </summary>
		private static string CreateDocumentStatement(TicketSchemeInstanceFilter filter,
			string searchQuery, string sortField, bool isTicket, DataContext context)
		{
			var orderField = GetOrderField(sortField, isTicket);

			var conditions = new List<string>();

			var filterWhereCondition = CreateFilterWhereCondition(filter, isTicket);
			if (filterWhereCondition.IsNotEmpty()) conditions.Add(filterWhereCondition);

			var searchWhereCondition = CreateSearchWhereCondition(searchQuery, isTicket, context);
			if (searchWhereCondition.IsNotEmpty()) conditions.Add(searchWhereCondition);

			var whereCondition = string.Join(" AND ", conditions);
			// The table templates end in "AND {2}", so an empty condition list becomes "true" to
			// keep the SQL valid.
			if (whereCondition.IsEmpty()) whereCondition = "true";

			return GetDocumentListSql(sortField, orderField, whereCondition, isTicket);
		}

		/// <summary>
		/// The Carrier join is added only when sorting by carrier, because only that sort
		/// expression refers to cr.Code. The join is inserted just after the document join.
		/// </summary>
		private static string GetDocumentListSql(string sortField, string orderField, string whereCondition, bool isTicket)
		{
			var tableTemplate = isTicket ? _sqlTicket : _sqlEmd;
			var carrierLeftJoinTemplate = sortField.ToLower() == "carrier"
				? Environment.NewLine + (isTicket ? _sqlTicketCarrierLeftJoinTemplate : _sqlEmdCarrierLeftJoinTemplate)
				: string.Empty;
			return tableTemplate.InvariantFormatWith(orderField, carrierLeftJoinTemplate, whereCondition);
		}

		/// <summary>
		/// Maps sortField, case-insensitively, to the SQL expression placed in the second select
		/// column. Unknown values fall back to si.Created.
		/// </summary>
		private static string GetOrderField(string sortField, bool isTicket)
		{
			if (sortField.ToLower() == "ticketno")
				return "doc." + GetDocumentNumberFieldName(isTicket);

			// Returns a constant integer literal rather than a column, so in a union all tickets
			// sort together ahead of or behind all EMDs.
			if (sortField.ToLower() == "type")
				return isTicket
					? ((int) SchemeInstanceMainItemType.Ticket).ToString()
					: ((int) SchemeInstanceMainItemType.EMD).ToString();

			// Uses fabricname when gds is null.
			if (sortField.ToLower() == "gds")
				return "coalesce(doc.gds, doc.fabricname)";

			if (sortField.ToLower() == "iata")
				return "doc.Iata";

			if (sortField.ToLower() == "created")
				return "si.Created";

			if (sortField.ToLower() == "started")
				return "si.Started";

			if (sortField.ToLower() == "nextrun")
				return "si.NextRun";

            if (sortField.ToLower() == "issued")
                return "doc." + GetDocumentIssueDateFieldName(isTicket);

			// Uses the document's own carrier or supplier code, falling back to the code of the
			// Carrier row joined on the number's first three digits.
			if (sortField.ToLower() == "carrier")
				return "COALESCE (doc." + GetDocumentCarrierFieldName(isTicket) + ", cr.Code)";

			return "si.Created";
		}

		/// <summary>
		/// Builds the WHERE conditions that come from the filter and joins them with AND. An empty
		/// string means the filter restricts nothing.
		/// </summary>
		private static string CreateFilterWhereCondition(TicketSchemeInstanceFilter filter, bool isTicket)
		{
			var conditionList = new List<string>();

			// "No" is the exact negation of "Yes": not state 1 and no next run scheduled. Any
			// other Active value adds no condition.
			if (filter.Active == FilterActiveState.Yes)
			{
				conditionList.Add("(si.state = 1 OR si.nextrun is not null)");
			}
			else if (filter.Active == FilterActiveState.No)
			{
				conditionList.Add("(si.state <> 1 AND si.nextrun is null)");
			}

			// A period condition is added only when both the column choice and the range type are
			// known.
			if (filter.PeriodType != FilterPeriodType.Unknown &&
			    filter.PeriodTimeLimit.Type != DateRangeType.Unknown)
			{
				string columnName;
				switch (filter.PeriodType)
				{
					case FilterPeriodType.Started:
						columnName = "si.Created";
						break;
					case FilterPeriodType.LastAttempt:
						columnName = "si.Started";
						break;
					case FilterPeriodType.NextAttempt:
						columnName = "si.NextRun";
						break;
					case FilterPeriodType.Ticketed:
						columnName = "doc." + GetDocumentIssueDateFieldName(isTicket);
						break;
					case FilterPeriodType.Departure:
						var ticketNoFieldName = GetTicketNumberFieldName(isTicket);
						// Uses the earliest coupon departure date. A ticket with no coupons yields
						// NULL, which fails both bounds and so drops the row.
						columnName = $"(select MIN(DepartureDate) from GdsTicketCoupon gtc where gtc.TicketNo = doc." + ticketNoFieldName + ")";
						break;
					default:
						throw new Exception(
							"Unknown document filter period type \"{0}\"."
								.InvariantFormatWith(filter.PeriodType));
				}

				DateTime startDate;
				DateTime endDate;
				// A custom range keeps whole days: the start is cut to midnight and the end
				// becomes midnight of the following day, so with "<" the last chosen day is fully
				// included.
				if (filter.PeriodTimeLimit.Type == DateRangeType.Custom)
				{
					startDate = filter.PeriodTimeLimit.StartDate.Date;
					endDate = filter.PeriodTimeLimit.EndDate.AddDays(1).Date;
				}
				else
				{
					startDate = filter.PeriodTimeLimit.StartDate;
					endDate = filter.PeriodTimeLimit.EndDate;
				}

				// The range is entered in back-office time and converted to UTC before it is
				// formatted into the SQL.
				var startDateUtc = startDate.BackOfficeTimeToUtc();
				var endDateUtc = endDate.BackOfficeTimeToUtc();

				var m = $"{columnName} >= '{startDateUtc:yyyy-MM-dd HH:mm:ss}' AND {columnName} < '{endDateUtc:yyyy-MM-dd HH:mm:ss}'";

				// Issue dates that carry a time part are compared with the UTC bounds. Values
				// equal to their own DATE(), that is with no time part, are compared with the
				// unconverted bounds, so a date-only value is not moved across a day by the
				// time-zone offset.
				if (filter.PeriodType == FilterPeriodType.Ticketed)
				{
					m = $"(DATE({columnName}) != {columnName} AND " + m + " OR " +
					    $"DATE({columnName}) = {columnName} AND {columnName} >= '{startDate:yyyy-MM-dd HH:mm:ss}' AND {columnName} < '{endDate:yyyy-MM-dd HH:mm:ss}')";
				}

				conditionList.Add(m);
			}

			// The input is trimmed and lowercased and its quotes doubled. A value of exactly the
			// full IATA length is matched exactly; anything else is a substring match.
			if (filter.IATA.IsNotEmpty())
			{
				var iataLowCased = filter.IATA.Trim().ToLower().Replace("'", "''");
				if (iataLowCased.Length == TICKET_IATA_NUMBER_LENGTH)
					conditionList.Add("lower(doc.Iata) = '{0}'".InvariantFormatWith(iataLowCased));
				else
					conditionList.Add("lower(doc.Iata) like '%{0}%'".InvariantFormatWith(iataLowCased));
			}

			// Refers to the cte that CreateSubQueryStatement emits. Both sides test
			// NeedGdsTypeCondition, so the clause never appears without the cte.
			if (NeedGdsTypeCondition(filter))
			{
				conditionList.Add($"si.ParentId in (select SchemeFullId from cte)");
			}

			// Parsing through Guid throws on a malformed id and writes each id in its 36-character
			// hyphenated form. That form is compared with the leading scheme-id part of ParentId,
			// which holds Id_Version as the cte shows.
			if (filter.SelectedSchemes.Any())
			{
				IList<Guid> selectedSchemeList = filter.SelectedSchemes.Select(Guid.Parse).ToList();

				var selectedSchemeListInQueryFormat =
					selectedSchemeList.Select(n => "'" + n.ToString() + "'")
						.ToArray();
				conditionList.Add(
					"substring(si.ParentId, 0, 37) IN ({0})"
						.InvariantFormatWith(string.Join(",", selectedSchemeListInQueryFormat)));
			}

			// Ticket tags are looked up on TicketNo and EMD tags on EmdNumber; instance tags are
			// looked up on si.Id.
			var entityType = isTicket ? EntityType.Document : EntityType.Emd;
			AddTagsFilterConditions(entityType, filter.TicketTagIdList, filter.NotTicketTagIdList, filter.TicketTagOperator,
				conditionList);
			AddTagsFilterConditions(EntityType.Scheme, filter.InstanceTagIdList, filter.NotInstanceTagIdList,
				filter.InstanceTagOperator, conditionList);

			// Aggregate yields ", 'A', 'B'" and Substring(2) removes the leading ", ", which
			// leaves "'A', 'B'".
			if (filter.CouponStatusList.Count > 0)
			{
				var couponStatuses = filter.CouponStatusList.Aggregate(string.Empty,
					(current, next) => current.ToString() + ", '" + next.ToString() + "'").Substring(2);

				var ticketNoFieldName = GetTicketNumberFieldName(isTicket);

				// Any: at least one coupon has one of the chosen statuses.
				if (filter.CouponState == FilterTicketCouponState.Any)
				{
					conditionList.Add(
						$"EXISTS (select * from GdsTicketCoupon gtc where gtc.TicketNo = doc.{ticketNoFieldName} AND gtc.CouponStatus IN ({couponStatuses}))");
				}
				else
				{
					// Otherwise every coupon must have a chosen status. The extra EXISTS requires
					// at least one coupon, because NOT EXISTS alone would also match documents
					// that have no coupons.
					conditionList.Add(
						"EXISTS (select * from GdsTicketCoupon gtc where gtc.TicketNo = doc." + ticketNoFieldName + ")");
					conditionList.Add(
						$"NOT EXISTS (select * from GdsTicketCoupon gtc where gtc.TicketNo = doc.{ticketNoFieldName} AND gtc.CouponStatus NOT IN ({couponStatuses}))");
				}
			}

			// The critical-only mode looks only at LastError. The broader mode also accepts
			// ErrorText matches or a positive Errors count. Search text is lowercased, its quotes
			// are doubled, and it is matched as a substring.
			if (filter.HasErrors)
			{
				if (filter.HasCriticalErrorsOnly)
				{
					if (filter.ErrorSearch.IsNotEmpty())
					{
						conditionList.Add("lower(si.LastError) like '%{0}%'".InvariantFormatWith(filter.ErrorSearch.ToLower().Replace("'", "''")));
					}
					else
					{
						conditionList.Add("si.LastError IS NOT NULL");
					}
				}
				else
				{
					if (filter.ErrorSearch.IsNotEmpty())
					{
						conditionList.Add(
							"(lower(si.LastError) like '%{0}%' OR lower(si.ErrorText) like '%{0}%')"
								.InvariantFormatWith(filter.ErrorSearch.ToLower().Replace("'", "''")));
					}
					else
					{
						conditionList.Add(
							"(si.LastError IS NOT NULL OR si.Errors > 0)");
					}
				}
			}

			return string.Join(" AND ", conditionList);
		}

		/// <summary>
		/// Produces a cte of "Id_Version" keys for schemes with State != 0 whose schemetypedata
		/// JSON GdsType is one of the selected types. It returns empty when no GDS restriction
		/// applies.
		/// </summary>
		private static string CreateSubQueryStatement(TicketSchemeInstanceFilter filter)
		{
			if (!NeedGdsTypeCondition(filter)) return string.Empty;

			var gdsTypeListText = "'" + string.Join("','", filter.GDSTypes) + "'";
			return "with cte(SchemeFullId) as (select Id || '_' || Version from WfScheme where State != 0 and schemetypedata::json->> 'GdsType' in ({0}))".InvariantFormatWith(gdsTypeListText);
		}

		/// <summary>
		/// True only when more than one GDS type exists and the selection is neither empty nor
		/// complete; selecting none or all means no restriction. For example, with 3 possible types
		/// and 2 selected, the result is true.
		/// </summary>
		private static bool NeedGdsTypeCondition(TicketSchemeInstanceFilter filter)
		{
			var allGdsTypes = GdsBackendBase.PossibleGdsTypes;
			return allGdsTypes.Length > 1 && filter.GDSTypes.Count != 0 && filter.GDSTypes.Count != allGdsTypes.Length;
		}

        /// <summary>
        /// Appends tag conditions to the shared list. With Or, one EXISTS checks for any listed
        /// tag; otherwise there is one EXISTS per tag, so all tags are required. Excluded tags add
        /// a single NOT EXISTS over the whole list. Tags with Deleted set are ignored.
        /// </summary>
        private static void AddTagsFilterConditions(EntityType entityType, IList<int> tagIdList,
			IList<int> notTagIdList, LogicOperationEnum tagOperator, ICollection<string> conditions)
		{
			string entityIdFieldName;
			switch (entityType)
			{
				case EntityType.Document:
					entityIdFieldName = "doc.TicketNo";
					break;
				case EntityType.Emd:
					entityIdFieldName = "doc.EmdNumber";
					break;
				case EntityType.Scheme:
					entityIdFieldName = "si.Id";
					break;
				default:
					throw new Exception($"Unsupported entity type: \"{entityType}\".");
			}

			// EMD tags are stored under the Document entity type; only the id column differs.
			var entityTypeForClause = entityType == EntityType.Emd ? EntityType.Document : entityType;

			if (tagIdList.Any())
			{
				if (tagOperator == LogicOperationEnum.Or)
				{
					conditions.Add(
						"exists (select Id from EntityTag where EntityType = {0} and EntityId = CAST({1} as varchar(50)) and TagId in ({2}) and Deleted is null)".InvariantFormatWith(
							(int) entityTypeForClause, entityIdFieldName, string.Join(", ", tagIdList)));
				}
				else
				{
					foreach (var tagId in tagIdList)
						conditions.Add(
							"exists (select Id from EntityTag where EntityType = {0} and EntityId = CAST({1} as varchar(50)) and TagId = {2} and Deleted is null)".InvariantFormatWith(
								(int) entityTypeForClause, entityIdFieldName, tagId));
				}
			}

			if (notTagIdList.Any())
				conditions.Add(
					"not exists (select Id from EntityTag where EntityType = {0} and EntityId = CAST({1} as varchar(50)) and TagId in ({2}) and Deleted is null)"
						.InvariantFormatWith((int) entityTypeForClause, entityIdFieldName,
							string.Join(", ", notTagIdList)));
		}

		/// <summary>
		/// Commas, semicolons and whitespace all become single spaces before splitting. Tickets
		/// first try the single-token ticket-number search. Each token is then put in the first
		/// category whose regex matches, and the categories are joined with OR. Unrecognized tokens
		/// are ignored if any token was recognized; if none was, the result is "false" and no rows
		/// match.
		/// </summary>
		private static string CreateSearchWhereCondition(string searchQuery, bool isTicket, DataContext context)
		{
			searchQuery = searchQuery.SafeTrim();
			if (searchQuery.IsEmpty()) return string.Empty;

			searchQuery = _delimiterRegex.Replace(searchQuery, " ");
			var tokens = searchQuery.Split(' ');

			if (isTicket)
			{
				var tokenCondition = GetSpecialSqlConditionCases(tokens);
				if (tokenCondition.IsNotEmpty()) return tokenCondition;
			}

			bool isTokenUndefinedAndSetWhereCondition = false;

			var pnrList = new List<string>();
			var ticketNo13List = new List<string>();
			var ticketNo10List = new List<string>();
			var iataList = new List<string>();
			var carrierCodeList = new List<string>();
			var guidList = new List<string>();

			foreach (var token in tokens)
			{
				// The order of the checks decides overlaps: a 6-character number counts as a PNR,
				// and a 10-digit number counts as a short ticket number, not an IATA code.
				if (_pnrRegex.IsMatch(token))
				{
					pnrList.Add(token.ToUpper());
				}
				else if (_ticketNo13Regex.IsMatch(token))
				{
					// Removes hyphens and a two-digit conjunction suffix, for example
					// "123-4567890123/45" becomes "1234567890123".
					var ticketNo13 = GetPrimaryDocumentNumber(token);
					ticketNo13List.Add(ticketNo13);
				}
				else if (_ticketNo10Regex.IsMatch(token))
				{
					var ticketNo10 = GetPrimaryDocumentNumber(token);
					ticketNo10List.Add(ticketNo10);
				}
				else if (_iataRegex.IsMatch(token))
				{
					iataList.Add(token);
				}
				else if (_carrierCodeRegex.IsMatch(token))
				{
					carrierCodeList.Add(token.ToUpper());
				}
				else if (_guidRegex.IsMatch(token))
				{
					guidList.Add(token.ToLower());
				}
				else
				{
					isTokenUndefinedAndSetWhereCondition = true;
				}
			}

			var conditions = new List<string>();

			var pnrCondition = GetSqlListCondition("doc.Pnr", pnrList);

			if (pnrCondition.IsNotEmpty()) conditions.Add(pnrCondition);

			// MainItem starts with the type-name prefix and a '|', and the number follows. With
			// 1-based SUBSTR, the number starts at prefix length + 2; for a prefix of 40
			// characters that is position 42.
			var documentNumberFieldStartIndex =
				(isTicket ? _gdsTicketType.Length : _gdsEmdType.Length) + 2;
			var ticketNo13FieldName =
				$"SUBSTR(si.MainItem, {documentNumberFieldStartIndex}, {TICKET_NUMBER_LENGTH})";
			var ticketNo13Condition = GetSqlListCondition(ticketNo13FieldName, ticketNo13List);
			if (ticketNo13Condition.IsNotEmpty()) conditions.Add(ticketNo13Condition);

			// The 10-digit form is the last 10 of the 13 characters, so it starts 3 positions
			// later.
			var ticketNo10FieldName =
				$"SUBSTR(si.MainItem, {documentNumberFieldStartIndex + TICKET_NUMBER_LENGTH - TICKET_NUMBER_WITHOUT_CARRIER_LENGTH}, {TICKET_NUMBER_WITHOUT_CARRIER_LENGTH})";
			var ticketNo10Condition = GetSqlListCondition(ticketNo10FieldName, ticketNo10List);
			if (ticketNo10Condition.IsNotEmpty()) conditions.Add(ticketNo10Condition);

			var iataCondition = GetSqlListCondition("doc.Iata", iataList);
			if (iataCondition.IsNotEmpty()) conditions.Add(iataCondition);

			var carrierCondition = GetCarrierCondition(carrierCodeList, isTicket, context);
			if (carrierCondition.IsNotEmpty()) conditions.Add(carrierCondition);

			// GUID tokens are matched against the instance id.
			var tagCondition = GetSqlListCondition("si.Id", guidList);
			if (tagCondition.IsNotEmpty()) conditions.Add(tagCondition);

			return conditions.Any()
				? "(" + string.Join(" OR ", conditions) + ")"
				: isTokenUndefinedAndSetWhereCondition
					? "false"
					: null;
		}

		/// <summary>
		/// A carrier code matches either the document's carrier or supplier column, or a document
		/// number that starts with that carrier's numeric code padded to three digits, so code 5
		/// gives the prefix "005". Carriers without a DigitCode add only the column match.
		/// </summary>
		private static string GetCarrierCondition(IList<string> carrierCodes, bool isTicket, DataContext context)
		{
			if (!carrierCodes.Any()) return string.Empty;

			var conditions = new List<string>();

			var carrierFieldName = GetDocumentCarrierFieldName(isTicket);
			var carrierCondition = GetSqlListCondition($"doc.{carrierFieldName}", carrierCodes);
			if (carrierCondition.IsNotEmpty()) conditions.Add(carrierCondition);

			var documentNumberFieldName = GetDocumentNumberFieldName(isTicket);
			var carrierList = CarrierService.GetList(carrierCodes, context);
			var carrierDigitCodes = carrierList.Where(n => n.DigitCode != null)
				.Select(n => n.DigitCode.Value.ToString().PadLeft(TICKET_DIGIT_CODE_LENGTH, '0')).ToArray();
			foreach (var carrierDigitCode in carrierDigitCodes)
			{
				conditions.Add($"doc.{documentNumberFieldName} like '{carrierDigitCode}%'");
			}

			return conditions.Any() ? "(" + string.Join(" OR ", conditions) + ")" : string.Empty;
		}

		/// <summary>
		/// Nulls come last when descending and first when ascending, so reversing the direction
		/// also moves the null rows to the other end.
		/// </summary>
		private static string GetOrderModificator(bool isDescending)
		{
			return isDescending ? "DESC NULLS LAST" : "ASC NULLS FIRST";
		}

		/// <summary>
		/// The ticket and EMD tables name the same concepts differently; these helpers pick the
		/// column name for each kind.
		/// </summary>
		private static string GetDocumentNumberFieldName(bool isTicket)
		{
			return isTicket ? "TicketNo" : "EmdNumber";
		}

		private static string GetDocumentCarrierFieldName(bool isTicket)
		{
			return isTicket ? "Carrier" : "Supplier";
		}

		private static string GetDocumentIssueDateFieldName(bool isTicket)
		{
			return isTicket ? "IssuedDate" : "IssueDate";
		}

		/// <summary>
		/// Links a document to GdsTicketCoupon: a ticket by its own number, an EMD by its
		/// TicketNumber column.
		/// </summary>
		private static string GetTicketNumberFieldName(bool isTicket)
		{
			return isTicket ? "TicketNo" : "TicketNumber";
		}

		/// <summary>
		/// Handles a single ticket-number token that has no conjunction suffix. Besides the exact
		/// number, it matches conjunction records up to three numbers lower whose TicketNoConj
		/// could cover it. For example, searching 1234567891 with no carrier also matches
		/// 1234567890 with conjunction 91–93, 1234567889 with 91–92, and 1234567888 with 91.
		/// </summary>
		private static string GetSpecialSqlConditionCases(string[] tokens)
		{
			if (tokens.Length != 1) return string.Empty;

			string carrierDigitCode = null;
			string carrierWithLastTicketNumberDigitsText = null;
			string interlineConjunctionText = null;
			if (!TicketHelper.ParseTicketNo(tokens[0], out carrierDigitCode, out carrierWithLastTicketNumberDigitsText,
				out interlineConjunctionText))
				return string.Empty;

			if (interlineConjunctionText.IsNotEmpty()) return string.Empty;

			var carrierWithLastTicketNumberDigits = long.Parse(carrierWithLastTicketNumberDigitsText);
			// For a ten-digit remainder, these are its last two digits, which the conjunction
			// values start from.
			var interlineConjunction = Int32.Parse(carrierWithLastTicketNumberDigitsText.Substring(8, 2));

			// Without a carrier code, "___" lets any three-character carrier prefix match.
			var condition = string.IsNullOrEmpty(carrierDigitCode)
				? $"TicketNo like '___{carrierWithLastTicketNumberDigitsText}'"
				: $"TicketNo = '{carrierDigitCode}{carrierWithLastTicketNumberDigitsText}'";

			// The guards stop the stepped-back numbers from going below zero.
			if (carrierWithLastTicketNumberDigits >= 1)
			{
				condition += " or " +
				             GetSqlConjunctionStatement(carrierDigitCode, carrierWithLastTicketNumberDigits - 1,
					             interlineConjunction);
				condition += " or " +
				             GetSqlConjunctionStatement(carrierDigitCode, carrierWithLastTicketNumberDigits - 1,
					             interlineConjunction + 1);
				condition += " or " +
				             GetSqlConjunctionStatement(carrierDigitCode, carrierWithLastTicketNumberDigits - 1,
					             interlineConjunction + 2);
			}

			if (carrierWithLastTicketNumberDigits >= 2)
			{
				condition += " or " +
				             GetSqlConjunctionStatement(carrierDigitCode, carrierWithLastTicketNumberDigits - 2,
					             interlineConjunction);
				condition += " or " +
				             GetSqlConjunctionStatement(carrierDigitCode, carrierWithLastTicketNumberDigits - 2,
					             interlineConjunction + 1);
			}

			if (carrierWithLastTicketNumberDigits >= 3)
			{
				condition += " or " +
				             GetSqlConjunctionStatement(carrierDigitCode, carrierWithLastTicketNumberDigits - 3,
					             interlineConjunction);
			}

			return $"({condition})";
		}

		/// <summary>
		/// Pads the number back to 10 digits, since converting through long drops leading zeros
		/// (0012345677 would print as 12345677), and pads the conjunction to 2 digits.
		/// </summary>
		private static string GetSqlConjunctionStatement(string carrierDigitCode, long ticketNumber, int conjunction)
		{
			return string.IsNullOrEmpty(carrierDigitCode)
				? $"TicketNo like '___{ticketNumber.ToString().PadLeft(TICKET_NUMBER_WITHOUT_CARRIER_LENGTH, '0')}' and TicketNoConj = '{conjunction.ToString().PadLeft(2, '0')}'"
				: $"TicketNo = '{carrierDigitCode}{ticketNumber.ToString().PadLeft(TICKET_NUMBER_WITHOUT_CARRIER_LENGTH, '0')}' and TicketNoConj = '{conjunction.ToString().PadLeft(2, '0')}'";
		}

		/// <summary>
		/// Returns an empty string for no values, an equality for one value and IN for several.
		/// Single quotes in values are doubled.
		/// </summary>
		private static string GetSqlListCondition(string fieldName, IList<string> valueList)
		{
			if (!valueList.Any()) return string.Empty;

			if (valueList.Count == 1) return "{0} = '{1}'".InvariantFormatWith(fieldName, valueList[0].Replace("'", "''"));

			var valueCommaList = valueList.Aggregate("", (current, next) => current + ", '" + next.Replace("'", "''") + "'").Substring(2);
			return "{0} in ({1})".InvariantFormatWith(fieldName, valueCommaList);
		}

		/// <summary>
		/// Drops a two-digit suffix only when the last '-' or '/' is the third character from the
		/// end, then removes all hyphens. "123-4567890123" keeps its digits and loses only the
		/// hyphen.
		/// </summary>
		private static string GetPrimaryDocumentNumber(string value)
		{
			int indexOf = value.LastIndexOfAny(new[] { '-', '/' });

			if (indexOf == value.Length - 3)
				value = value.Substring(0, indexOf);

			return value.Replace("-", string.Empty);
		}

		/// <summary>
		/// Normalizes each ticket number through ParseTicketNo and drops those that fail to parse.
		/// It then selects tickets whose GdsBookingId, after the '@', names any GDS type other than
		/// gdsType.
		/// </summary>
		public static string GetCheckGdsTypeByGdsTicketTinySql(string[] ticketNoList, GdsEnum gdsType)
		{
			var otherGdsTypeList = GdsBackendBase.PossibleGdsTypes.Where(n => n != gdsType).ToArray();
			var otherGdsTypeListAsText = "'" + string.Join("','", otherGdsTypeList) + "'";

			var ticketNoNormalizedList = ticketNoList.Select(n =>
			{
				bool parseResult = TicketHelper.ParseTicketNo(n, out var documentNumberNormalized);
				return parseResult ? documentNumberNormalized : null;
			}).Where(n => n != null)
			.ToArray();
			var ticketNoNormalizedListAsText = "'" + string.Join("','", ticketNoNormalizedList) + "'";

			return _sqlCheckGdsTypeByGdsTicketTimy.InvariantFormatWith(ticketNoNormalizedListAsText,
				otherGdsTypeListAsText);
		}

		/// <summary>
		/// Uses the same normalization to find ticket-scheme instances, under schemes with State !=
		/// 0, whose scheme GdsType is another type and whose 13-digit number is in the list.
		/// </summary>
		public static string GetCheckGdsTypeBySchemeInstanceSql(string[] ticketNoList, GdsEnum gdsType)
		{
			var otherGdsTypeList = GdsBackendBase.PossibleGdsTypes.Where(n => n != gdsType).ToArray();
			var otherGdsTypeListAsText = "'" + string.Join("','", otherGdsTypeList) + "'";

			var ticketNoNormalizedList = ticketNoList.Select(n =>
			{
				bool parseResult = TicketHelper.ParseTicketNo(n, out var documentNumberNormalized);
				return parseResult ? documentNumberNormalized : null;
			}).Where(n => n != null)
			.ToArray();
			var ticketNoNormalizedListAsText = "'" + string.Join("','", ticketNoNormalizedList) + "'";

			return _sqlCheckGdsType.InvariantFormatWith("GdsTktSchemeType", otherGdsTypeListAsText,
				ticketNoNormalizedListAsText);
		}

		/// <summary>
		/// Selects MainItem for the given instance ids, with single quotes inside the ids doubled.
		/// </summary>
		public static string GetTicketNoListSql(string[] schemeInstanceIdList)
		{
			var schemeInstanceListInQueryFormat =
				"'" + string.Join("','", schemeInstanceIdList.Select(n => n?.Replace("'", "''")))
				                     + "'";

			return "select MainItem from SchemeInstance where Id in ({0})"
				.InvariantFormatWith(schemeInstanceListInQueryFormat);
		}

		/// <summary>
		/// A full ticket number is the 3-digit carrier code followed by the 10-digit number (3 + 10
		/// = 13).
		/// </summary>
		private const int TICKET_NUMBER_LENGTH = 13;
		private const int TICKET_NUMBER_WITHOUT_CARRIER_LENGTH = 10;
		/// <summary>
		/// A trimmed IATA filter of this length is matched exactly rather than as a substring.
		/// </summary>
		private const int TICKET_IATA_NUMBER_LENGTH = 8;
		private const int TICKET_DIGIT_CODE_LENGTH = 3;

		/// <summary>
		/// The prefix that MainItem starts with, "FullName, assembly simple name". Its length sets
		/// every SUBSTR offset. Static initializers run in textual order, so these fields must stay
		/// above the templates that use them.
		/// </summary>
		private static readonly string _gdsTicketType =
			$"{typeof(GdsTicket).FullName}, {typeof(GdsTicket).Assembly.FullName.Split(',')[0]}";

		private static readonly string _gdsEmdType =
			$"{typeof(GdsEmd).FullName}, {typeof(GdsEmd).Assembly.FullName.Split(',')[0]}";

		/// <summary>
		/// Matches comma, semicolon or whitespace runs, with any surrounding spaces, as one
		/// delimiter.
		/// </summary>
		private static readonly Regex _delimiterRegex = new Regex(@"\s*,\s*|\s*;\s*|\s+",
			RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

		/// <summary>
		/// IgnoreCase lets lowercase PNRs and carrier codes match; the caller then uppercases them.
		/// </summary>
		private static readonly Regex _pnrRegex = new Regex(@"^[A-Z0-9]{6}$",
			RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

		/// <summary>
		/// Accepts 13 digits, optionally with a hyphen after the first 3, and optionally followed
		/// by '-' or '/' and two digits.
		/// </summary>
		private static readonly Regex _ticketNo13Regex = new Regex(
			@"^(\d{13}|\d{3}\-\d{10}|\d{13}(\-|\/)\d{2}|\d{3}\-\d{10}(\-|\/)\d{2})$",
			RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

		private static readonly Regex _ticketNo10Regex = new Regex(@"^\d{10}((\-|\/)\d{2})?$",
			RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

		/// <summary>
		/// Only 7 to 9 digits reach this check, because 6-digit and 10-digit tokens match earlier
		/// patterns.
		/// </summary>
		private static readonly Regex _iataRegex = new Regex(@"^\d{7,9}$",
			RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

		private static readonly Regex _carrierCodeRegex = new Regex(@"^[A-Z0-9]{2}$",
			RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

		private static readonly Regex _guidRegex = new Regex(@"^[A-F0-9]{8}(?:-[A-F0-9]{4}){3}-[A-F0-9]{12}$",
			RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

		/// <summary>
		/// {0} is the normalized ticket list and {1} the other GDS types, which are matched against
		/// the part of GdsBookingId after '@'.
		/// </summary>
		private static readonly string _sqlCheckGdsTypeByGdsTicketTimy = @"
			select TicketNo from GdsTicketTiny
			where TicketNo in ({0}) and SPLIT_PART(GdsBookingId, '@', 2) in ({1})";

		/// <summary>
		/// Doubled braces keep {0}, {1} and {2} as format placeholders while the interpolation
		/// fills in the offsets now.
		/// </summary>
		private static readonly string _sqlCheckGdsType =
			$@"
			with cte(SchemeFullId) as (
				select Id || '_' || Version from WfScheme where SchemeType = '{{0}}' and State != 0 and schemetypedata::json->> 'GdsType' in ({{1}})
			)
			select MainItem from SchemeInstance where
				SUBSTR(MainItem, {_gdsTicketType.Length + 2}, {TICKET_NUMBER_LENGTH}) in ({{2}}) and
				ParentId in (select SchemeFullId from cte)";

		/// <summary>
		/// {0} is the sort expression, {1} the optional Carrier join and {2} the WHERE condition.
		/// The left join keeps instances that have no document row, with doc columns null, unless a
		/// condition on doc removes them.
		/// </summary>
		private static readonly string _sqlTicket =
			$@"
			select si.Id, {{0}}
            from SchemeInstance si
            left outer join GdsTicket doc on SUBSTR(si.MainItem, {_gdsTicketType.Length + 2}, {TICKET_NUMBER_LENGTH}) = doc.TicketNo{{1}}
			where si.MainItem like '{_gdsTicketType}|%' AND {{2}}";

		private static readonly string _sqlEmd =
			$@"
			select si.Id, {{0}}
            from SchemeInstance si
            left outer join Emd doc on SUBSTR(si.MainItem, {_gdsEmdType.Length + 2}, {TICKET_NUMBER_LENGTH}) = doc.EmdNumber{{1}}
			where si.MainItem like '{_gdsEmdType}|%' AND {{2}}";

		/// <summary>
		/// Joins Carrier on the first three digits of the number, cast to an integer.
		/// </summary>
		private static readonly string _sqlTicketCarrierLeftJoinTemplate =
			$"left outer join Carrier cr on cr.DigitCode = CAST (SUBSTR(si.MainItem, {_gdsTicketType.Length + 2}, {TICKET_DIGIT_CODE_LENGTH}) AS INTEGER)";

		private static readonly string _sqlEmdCarrierLeftJoinTemplate =
			$"left outer join Carrier cr on cr.DigitCode = CAST (SUBSTR(si.MainItem, {_gdsEmdType.Length + 2}, {TICKET_DIGIT_CODE_LENGTH}) AS INTEGER)";

		/// <summary>
		/// "order by 2" sorts by the sort expression, the second column of each document SELECT.
		/// </summary>
		private static readonly string _sqlListTemplate = "{0} {1} order by 2 {2} limit {3} offset {4}";
		/// <summary>
		/// Counts the same rows the list query pages over, with no ordering or limit.
		/// </summary>
		private static readonly string _sqlCountTemplate = "select count(*) from ({0} {1}) as docs";
	}
}
