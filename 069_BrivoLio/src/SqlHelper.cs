/*
 * Runs raw SQL on the connection that DatabaseHelper returns for the given context. GetIdList
 * collects the first column as strings, and GetCount reads a single scalar as an int. Both rethrow
 * any failure wrapped with the elapsed milliseconds and the SQL text. GetObjectsAsync turns ids
 * into objects concurrently, gives each id its own data context, caps how many run at once, and
 * drops items whose creation failed.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BelbeRix;
using BelbeRix.Web;

namespace BrivoLio;

/// <summary>
/// Helper methods for raw SQL queries
/// </summary>
public static class SqlHelper
{
	public static IEnumerable<string> GetIdList(string sql, Type type, DataContext context)
	{
		var sw = Stopwatch.StartNew();

		try
		{
			var dbConnection = DatabaseHelper.GetDbConnection(context);
			using var command = dbConnection.Command(sql);
			using var reader = command.ExecuteReader();

			var ret = new List<string>();

			while (reader.Read())
			{
				// Rows with a null first column are skipped, so the list can be shorter than the
				// row count. Each other value goes through ToString, so an integer 42 becomes
				// "42".
				if (!reader.IsDBNull(0))
					ret.Add(reader.GetValue(0).ToString());
			}

			return ret;
		}
		catch (Exception ex)
		{
			// The original exception is kept as the inner exception.
			throw new Exception($"SqlHelper.GetIdList failed (time={sw.ElapsedMilliseconds}, SQL=\"{sql}\").", ex);
		}
	}

	public static int GetCount(string sql, Type type, DataContext context)
	{
		var sw = Stopwatch.StartNew();

		try
		{
			var dbConnection = DatabaseHelper.GetDbConnection(context);
			using var command = dbConnection.Command(sql);

			var val = command.ExecuteScalar();
			// A null or DBNull scalar, such as from an empty result, gives 0. Any other value is
			// parsed from its string form, so a long 17 becomes "17" and then 17.
			var ret = val != null && val != DBNull.Value ? val.ToString().Parse<int>() : 0;

			Log.ForContext(typeof(SqlHelper)).Verbose("SqlHelper.GetCount: time={Elapsed}, SQL={Sql}", sw.ElapsedMilliseconds, sql);

			return ret;
		}
		catch (Exception ex)
		{
			throw new Exception($"SqlHelper.GetCount failed. Time={sw.ElapsedMilliseconds}, SQL={sql}", ex);
		}
	}

	public static async Task<List<T>> GetObjectsAsync<T>(IEnumerable<string> idList, Func<string, DataContext, CancellationToken, Task<T>> itemCreatorAsync, ILogger logger, CancellationToken ct)
		where T : class
	{
		// Limits how many item creators run at the same time to the degree
		// Utils.GetDegreeOfParallelism returns for 4.
		var parallelism = new SemaphoreSlim(Utils.GetDegreeOfParallelism(4));

		async Task<T> dop(string id)
		{
			await parallelism.WaitAsync(ct).ConfigureAwait(false);

			try
			{
				T? item;
				// The context is disposed when this block ends, before the slot is released in the
				// finally below.
				await using (var ctx = DataContext.WebDataContext($"{typeof(T).Name} with Id \"{id}\" is requesting.", null))
				{
					try
					{
						item = await itemCreatorAsync(id, ctx, ct).ConfigureAwait(false);
					}
					catch (Exception ex)
					{
						// A failed item is logged and becomes null, so one bad id does not fail
						// the whole batch.
						logger.Error(ex, "Unable to create {Name} with Id {Id}", typeof(T).Name, id);
						item = null;
					}
				}

				return item;
			}
			finally
			{
				parallelism.Release();
			}
		}

		// Run all stuff concurrently 
		var tasks = idList.Select(dop).ToList();

		var results = await Task.WhenAll(tasks).ConfigureAwait(false);
		// WhenAll keeps the order of idList, but nulls are removed, so positions in the result no
		// longer line up with ids.
		return results.Where(n => n != null).OfType<T>().ToList();
	}
}
