/*
 * Runs one aggregate SQL query over finished GDS booking optimizations in a date window, and turns
 * each row into a StatResult. Each result holds a StatCounters and, when groupings are given, the
 * value of each grouping column. The database backend is fetched once through ObjectFabric and
 * cached in a static field. GetStatistic builds the query text with GetFieldNameList and
 * CreateWherePart, binds the two dates as parameters, and reads rows in ascending total increase.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.OptimizationStatistic
{
	public class StatResult
	{
		public StatResult()
		{
		}

		public Dictionary<GroupingFieldEnum, object> Groupings { get; set; }

		public StatCounters Counters { get; set; }

		private static DbBackend _backend;

		private static DbBackend GetBackend(DataContext context)
		{
			// The outer test skips the lock once the backend is cached; the inner test keeps two
			// threads that both saw null from each fetching it.
			if (_backend == null)
				lock (typeof (StatResult))
				{
					if (_backend == null)
						_backend = (DbBackend) ObjectFabric.GetObjectBackend(context, typeof (GdsBookingOptimizationData), "|");
				}

			return _backend;
		}

		public static List<StatResult> GetStatistic(DataContext context, DateTime fromDate, DateTime toDate,
		                                            List<GroupingFieldEnum> groupings,
		                                            Dictionary<GroupingFieldEnum, object> filters)
		{
			List<StatResult> results = new List<StatResult>();

			var connection = GetBackend(context).CreateConnectionForContext(context);

			// {0} goes both after the sum columns and into group by, so each grouping field is
			// selected and grouped on. string.Format renders a null argument as empty text. The
			// window includes fromDate and excludes toDate, and there is one row per currency and
			// grouping combination.
			string query = string.Format(
			                             @"select 
count(*),
OperationalCurrency,
sum(tg_c2n(TotalIncrease)) totalincrease,
sum(tg_c2n(ServiceIncrease)),
sum(tg_c2n(RebookIncrease)),
sum(tg_c2n(EmailIncrease)),
sum(tg_c2n(NonServiceIncrease)),
sum(tg_c2n(StartIncrease)),
sum(tg_c2n(ChangeOfficeIncrease)),
sum(tg_c2n(CurrencyIncrease)),
sum(tg_c2n(OperatorIncrease)),
sum(tg_c2n(PricingIncrease))
{0}
from GdsOptimization O
inner join SchemeInstance si on si.MainItem=O.BookingId
inner join GdsBooking b on b.FullId=si.MainItem
where si.Finished>= @fromDate and si.Finished<@toDate
{1}
group by OperationalCurrency {0}
order by totalincrease asc",
			                             GetFieldNameList(groupings), CreateWherePart(filters));

			using (DbCommand command =
				connection.Command(query)
				          .Parameter("@fromDate", fromDate)
				          .Parameter("@toDate", toDate))
			{
				using (DbDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						StatResult result = new StatResult();

						// Columns 0 and 1 are the count and the currency; columns 2 to 11 are the
						// sums in constructor order. A NULL sum, which SQL returns when every
						// summed value is NULL, becomes 0.
						result.Counters = new StatCounters(reader.GetInt64(0), reader.GetString(1),
						                                   reader.IsDBNull(2) ? 0m : reader.GetDecimal(2),
						                                   reader.IsDBNull(3) ? 0m : reader.GetDecimal(3),
						                                   reader.IsDBNull(4) ? 0m : reader.GetDecimal(4),
						                                   reader.IsDBNull(5) ? 0m : reader.GetDecimal(5),
						                                   reader.IsDBNull(6) ? 0m : reader.GetDecimal(6),
						                                   reader.IsDBNull(7) ? 0m : reader.GetDecimal(7),
						                                   reader.IsDBNull(8) ? 0m : reader.GetDecimal(8),
						                                   reader.IsDBNull(9) ? 0m : reader.GetDecimal(9),
						                                   reader.IsDBNull(10) ? 0m : reader.GetDecimal(10),
						                                   reader.IsDBNull(11) ? 0m : reader.GetDecimal(11));

						if (groupings != null)
						{
							result.Groupings = new Dictionary<GroupingFieldEnum, object>();
							foreach (GroupingFieldEnum grouping in groupings)
							{
								// Each grouping is read from the column named after its enum
								// member, the same text GetFieldNameList put into the query. A
								// NULL column comes back as DBNull.Value.
								result.Groupings.Add(grouping, reader[grouping.ToString()]);
							}
						}

						results.Add(result);
					}
				}
			}

			return results;
		}

		private static string GetFieldNameList(List<GroupingFieldEnum> groupings)
		{
			// Two groupings X and Y give ",X,Y". The leading comma attaches them after the
			// preceding column, both in the select list and in group by.
			if ((groupings == null) || (groupings.Count == 0))
				return null;

			StringBuilder sb = new StringBuilder();
			foreach (GroupingFieldEnum grouping in groupings)
			{
				sb.Append(',');
				sb.Append(grouping.ToString());
			}

			return sb.ToString();
		}

		private static object CreateWherePart(Dictionary<GroupingFieldEnum, object> filters)
		{
			return null;
		}
	}
}
