/*
 * Lists Apollo queues, their categories and their item counts for a pcc by sending cryptic
 * terminal commands and parsing the returned text lines with fixed-width regular expressions. Each
 * reader sends a first command and hands the lines to a parser that fills a list. While the parser
 * reports a line containing QDQT*PD;, the reader sends QDQT*PD and parses the next page into the
 * same list. Queue lists and category lists are kept for two minutes in a static cache shared by
 * every instance, while counts are read fresh on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Caching.Memory;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
	public class CrypticGetAllQueuesFunction : CrypticFunctionBase
	{
		/// <summary>
		/// Shared by all instances; entries get an absolute two-minute expiry, and expired entries
		/// are scanned for no more often than every two minutes.
		/// </summary>
		private static readonly MemoryCache _cache = new MemoryCache(new MemoryCacheOptions() { ExpirationScanFrequency = TimeSpan.FromMinutes(2) });

		private static volatile Regex _qdqtRegex;

		public CrypticGetAllQueuesFunction(UapiSessionBase session)
			: base("QC/ALL", GdsFunctionTypeEnum.None, session, true)
		{
		}


		/// <summary>
		/// Returns null for every response, whether or not the first line holds the PREF INST TABLE
		/// heading.
		/// </summary>
		protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
		{
			if (response?.TerminalCommandResponse?.Text?.FirstOrDefault()?.IndexOf("*** PREF INST TABLE ***", StringComparison.Ordinal) >= 0) return null; // Valid result

			return null;
		}

		/// <summary>
		/// One lock guards lazy creation of all three regexes here, and the getters take it on
		/// every read.
		/// </summary>
		private static readonly object RegexLock = new object();

		public static Regex QdqtRegex
		{
			get
			{
				lock (RegexLock)
				{
					// A queue line holds two digits, two spaces and a 26-character name,
					// optionally followed by a second column of the same shape whose name may be
					// shorter. A two-column line yields both queues from one match.
					return _qdqtRegex ?? (_qdqtRegex = new Regex(@"(?<queue1>\d{2})\s{2}(?<name1>.{26})(?:\s(?<queue2>\d{2})\s{0,2}(?<name2>.{0,26}))?", RegexOptions.Singleline | RegexOptions.Compiled, TimeSpan.FromSeconds(10)));
				}
			}
		}

		private static volatile Regex _qdqtNumRegex;

		public static Regex QdqtNumRegex
		{
			get
			{
				lock (RegexLock)
				{
					// Category line: C, one to three digits, two spaces and up to 59 characters of
					// name, so C12 yields category 12.
					return _qdqtNumRegex ?? (_qdqtNumRegex = new Regex(@"C(?<category>\d{1,3})\s{2}(?<name>.{0,59})", RegexOptions.Singleline | RegexOptions.Compiled, TimeSpan.FromSeconds(10)));
				}
			}
		}

		/// <summary>
		/// Fixed descriptions of 17 Apollo system queue numbers; pcc is null because they belong to
		/// no pcc.
		/// </summary>
		public static readonly GdsQueueInfo[] ApolloSystemQueues = new[]
		{
			new GdsQueueInfo(GdsEnum.Apollo, null, 0, "Urgent (confirmations within 24 hours)"),
			new GdsQueueInfo(GdsEnum.Apollo, null, 1, "General (advance confirmation beyond 24 hours)"),
			new GdsQueueInfo(GdsEnum.Apollo, null, 2, "Seating confirmation (different from original request)"),
			new GdsQueueInfo(GdsEnum.Apollo, null, 9, "TAW (moved using ORB/ORZ)"),
			new GdsQueueInfo(GdsEnum.Apollo, null, 10, "TAU (current day ticketing)"),
			new GdsQueueInfo(GdsEnum.Apollo, null, 11, "Wireless"),
			new GdsQueueInfo(GdsEnum.Apollo, null, 12, "TL (expired ticketing time limits)"),
			new GdsQueueInfo(GdsEnum.Apollo, null, 15, "Group (Group PNRs with confirmations or schedule changes)"),
			new GdsQueueInfo(GdsEnum.Apollo, null, 17, "Waitlist (confirmation on non-discounted fares)"),
			new GdsQueueInfo(GdsEnum.Apollo, null, 18, "Schedule change (within 14 days with protection)"),
			new GdsQueueInfo(GdsEnum.Apollo, null, 19, "Schedule change (NO protection provided)"),
			new GdsQueueInfo(GdsEnum.Apollo, null, 20, "Schedule change (within 15-30 days with protection)"),
			new GdsQueueInfo(GdsEnum.Apollo, null, 22, "Schedule change (travel 31 days and beyond with protection)"),
			new GdsQueueInfo(GdsEnum.Apollo, null, 33, "Stored pricing default"),
			new GdsQueueInfo(GdsEnum.Apollo, null, 71, "Air service interruption - Current or future interruption (e.g. strike, bankruptcy)"),
			new GdsQueueInfo(GdsEnum.Apollo, null, 80, "Waitlist (confirmation on discounted fares)"),
			new GdsQueueInfo(GdsEnum.Apollo, null, 84, "Schedule change (Discounted fare protection on non-discounted fare)"),
		};

		/// <summary>
		/// Sends QDQT, then requests QDQT*PD pages while the parser asks for more. Returns null
		/// only when the first reply is empty; an empty later page ends the loop and keeps what was
		/// collected.
		/// </summary>
		private async Task<GdsQueueInfo[]> ReadQueueListAsync(DataContext context, string sessionToken, string pcc, CancellationToken ct)
		{
			List<GdsQueueInfo> qInfo = new List<GdsQueueInfo>();

			FunctionName = "QDQT";
			string[] lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
			if (lines == null || lines.Length == 0) return null;

			while (ProcessQueueNames(pcc, lines, qInfo))
			{
				FunctionName = "QDQT*PD";
				lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
			}

			return qInfo.ToArray();
		}

		/// <summary>
		/// Returns true when a line contains QDQT*PD;, meaning another page follows. END OF FILL-IN
		/// FORMAT or the end of the lines returns false, and lines after either marker are not
		/// parsed.
		/// </summary>
		private static bool ProcessQueueNames(string pcc, string[] lines, List<GdsQueueInfo> qInfo)
		{
			if (lines == null || lines.Length == 0) return false;
			foreach (string line in lines)
			{
				if (line.Contains("QDQT*PD;")) return true;
				if (line.Contains("END OF FILL-IN FORMAT")) return false;

				Match match = QdqtRegex.Match(line);
				if (!match.Success) continue;

				// name1 is exactly 26 characters wide, so trimming removes the padding of short
				// names.
				GdsQueueInfo newInfo = new GdsQueueInfo(GdsEnum.Apollo, pcc, int.Parse(match.Groups["queue1"].Value.Trim()), match.Groups["name1"].Value.Trim());
				qInfo.Add(newInfo);

				// queue2 is empty when the optional second column did not match, so only
				// two-column lines add a second entry.
				if (!string.IsNullOrWhiteSpace(match.Groups["queue2"].Value))
				{
					newInfo = new GdsQueueInfo(GdsEnum.Apollo, pcc, int.Parse(match.Groups["queue2"].Value.Trim()), match.Groups["name2"].Value.Trim());
					qInfo.Add(newInfo);
				}
			}
			return false;
		}

		/// <summary>
		/// Same paging as ReadQueueListAsync, starting with QDQT/ and the queue number; pcc is only
		/// part of the caller's cache key.
		/// </summary>
		private async Task<GdsQueueCategoryInfo[]> ReadQueueCategoriesAsync(DataContext context, string sessionToken, int queueNumber, CancellationToken ct)
		{
			List<GdsQueueCategoryInfo> categories = new List<GdsQueueCategoryInfo>();

			FunctionName = $"QDQT/{queueNumber}";
			string[] lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
			if (lines == null || lines.Length == 0) return null;

			while (ProcessCategoriesNames(lines, categories))
			{
				FunctionName = "QDQT*PD";
				lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
			}

			return categories.ToArray();
		}

		private bool ProcessCategoriesNames(string[] lines, List<GdsQueueCategoryInfo> categories)
		{
			if (lines == null || lines.Length == 0) return false;
			foreach (string line in lines)
			{
				if (line.Contains("QDQT*PD;")) return true;
				if (line.Contains("END OF FILL-IN FORMAT")) return false;

				Match match = QdqtNumRegex.Match(line);
				if (!match.Success) continue;

				GdsQueueCategoryInfo info = new GdsQueueCategoryInfo(int.Parse(match.Groups["category"].Value), match.Groups["name"].Value.Trim());
				categories.Add(info);
			}
			return false;
		}

		public static Regex QctRegex
		{
			get
			{
				lock (RegexLock)
				{
					// Both alternatives share the name and count groups: Q with two or three
					// digits and a 21-character name, or C with one to three digits and a
					// 17-character name, each followed by optional spaces and dots and then the
					// count. The queue group succeeds only for the first alternative, and callers
					// use this to tell queue lines from category lines.
					return _qctRegex ?? (_qctRegex = new Regex(@"(Q(?<queue>\d{2,3}) +(?<name>.{21}) *\.*(?<count>\d+)|C(?<category>\d{1,3}) (?<name>.{17}) *\.*(?<count>\d+))", RegexOptions.Singleline | RegexOptions.Compiled, TimeSpan.FromSeconds(10)));
				}
			}
		}

		private static volatile Regex _qctRegex;

		/// <summary>
		/// Tries QCTA/ with the queue number first and falls back to QCT/ when the reply says
		/// categories or date ranges do not exist. The lines are replaced by what
		/// CrypticMrFunction.LoadFullAnswerAsync returns before parsing.
		/// </summary>
		private async Task<GdsQueueCategoryInfoCounter[]> ReadQueueCountsAsync(DataContext context, string sessionToken, int queueNumber, CancellationToken ct)
		{
			FunctionName = $"QCTA/{queueNumber}";
			string[] lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
			if (lines == null || lines.Length == 0) return null;
			if (lines.Any(x => x.Contains("CATEGORIES/DATE RANGES DO NOT EXIST")))
			{
				FunctionName = $"QCT/{queueNumber}";
				lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
				if (lines == null || lines.Length == 0) return null;
			}

			CrypticMrFunction mdFunc = new CrypticMrFunction(_session as ApolloSession);
			lines = await mdFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct).ConfigureAwait(false);

			List<GdsQueueCategoryInfoCounter> categories = new List<GdsQueueCategoryInfoCounter>();
			while (ProcessCounts(lines, categories))
			{
				FunctionName = "QDQT*PD";
				lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
			}

			return categories.ToArray();
		}

		/// <summary>
		/// A queue line becomes category 0 with a null name carrying the queue's own count. A
		/// category line keeps its number and trimmed name. Counts that do not fit an int are
		/// skipped, and there is no END OF FILL-IN FORMAT stop.
		/// </summary>
		private bool ProcessCounts(string[] lines, ICollection<GdsQueueCategoryInfoCounter> categories)
		{
			if (lines == null || lines.Length == 0) return false;
			foreach (string line in lines)
			{
				if (line.Contains("QDQT*PD;")) return true;

				Match match = QctRegex.Match(line);
				if (!match.Success) continue;

				if (!int.TryParse(match.Groups["count"].Value, out int count)) continue;

				if (match.Groups["queue"].Success) categories.Add(new GdsQueueCategoryInfoCounter(0, null, count));
				else categories.Add(new GdsQueueCategoryInfoCounter(int.Parse(match.Groups["category"].Value), match.Groups["name"].Value.Trim(), count));
			}

			return false;
		}

		private static string GdsQueueInfoCacheKey(string pcc)
		{
			return "Apollo_CollectQueuesAndCategories_" + pcc;
		}

		/// <summary>
		/// Adds a colon and the queue number, so pcc ABCD and queue 12 give
		/// Apollo_CollectQueuesAndCategories_ABCD:12.
		/// </summary>
		private static string GdsQueueCategoryInfoCacheKey(string pcc, int queueNum)
		{
			return $"Apollo_CollectQueuesAndCategories_{pcc}:{queueNum}";
		}

		/// <summary>
		/// A null read is not cached, so the next call asks the terminal again. A hit returns the
		/// cached array itself, shared with other callers.
		/// </summary>
		public async Task<GdsQueueInfo[]> GetAllQueuesAsync(DataContext context, string sessionToken, string pcc, CancellationToken ct)
		{
			string cacheKey = GdsQueueInfoCacheKey(pcc);
			if (_cache.TryGetValue(cacheKey, out GdsQueueInfo[] info)) return info;

			GdsQueueInfo[] qInfo = await ReadQueueListAsync(context, sessionToken, pcc, ct).ConfigureAwait(false);			

			if (qInfo != null)
				_cache.Set(cacheKey, qInfo, DateTimeOffset.Now.AddMinutes(2));

			return qInfo;
		}

		public async Task<GdsQueueCategoryInfo[]> GetQueueCategoriesAsync(DataContext context, string sessionToken, string pcc, int queueNumber, CancellationToken ct)
		{
			string cacheKey = GdsQueueCategoryInfoCacheKey(pcc, queueNumber);
			// A hit returns a copy made by ToArray; on a miss, the array just read is both cached
			// and returned.
			if (_cache.TryGetValue(cacheKey, out GdsQueueCategoryInfo[] info)) return info.ToArray();

			GdsQueueCategoryInfo[] categories = await ReadQueueCategoriesAsync(context, sessionToken, queueNumber, ct).ConfigureAwait(false);
			if (categories != null) _cache.Set(cacheKey, categories, DateTimeOffset.Now.AddMinutes(2));

			return categories;
		}

		public async Task<GdsQueueCategoryInfoCounter[]> GetQueueCountsAsync(DataContext context, string sessionToken, string pcc, int queueNumber, CancellationToken ct)
		{
			GdsQueueCategoryInfoCounter[] categories = await ReadQueueCountsAsync(context, sessionToken, queueNumber, ct).ConfigureAwait(false);

			return categories;
		}

		/// <summary>
		/// Sends QCT/ALL, completes the answer through CrypticMrFunction and groups the counts by
		/// queue, without QDQT*PD paging.
		/// </summary>
		public async Task<GdsQueueInfoCounter[]> GetAllQueuesCountsAsync(DataContext context, string sessionToken, string pcc, CancellationToken ct)
		{
			FunctionName = "QCT/ALL";
			string[] lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
			if (lines == null || lines.Length == 0) return null;

			CrypticMrFunction mdFunc = new CrypticMrFunction(_session as ApolloSession);
			lines = await mdFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct).ConfigureAwait(false);

			return ProcessQueueCounts(pcc, lines);
		}

		/// <summary>
		/// Each queue line closes the open queue and opens a new one whose first counter, category
		/// 0, holds the queue line's count. Each category line joins the open queue.
		/// </summary>
		private GdsQueueInfoCounter[] ProcessQueueCounts(string pcc, string[] lines)
		{
			List<GdsQueueInfoCounter> infos = new List<GdsQueueInfoCounter>();
			List<GdsQueueCategoryInfoCounter> categories = new List<GdsQueueCategoryInfoCounter>();
			GdsQueueInfoCounter currentInfo = null;

			foreach (string line in lines)
			{
				Match match = QctRegex.Match(line);
				if (!match.Success) continue;

				if (!int.TryParse(match.Groups["count"].Value, out int count)) continue;

				if (match.Groups["queue"].Success)
				{
					int queueNum = int.Parse(match.Groups["queue"].Value);

					//First one - create new queue count item
					if (currentInfo != null)
					{
						currentInfo.Categories = categories.ToArray();
						// Count becomes the sum of all counters including category 0, replacing
						// the constructor value. A queue line with 3 followed by categories with 2
						// and 4 gives Count 9.
						currentInfo.Count = currentInfo.Categories.OfType<GdsQueueCategoryInfoCounter>().Select(x => x.Count).Sum();
						categories.Clear();
					}

					currentInfo = new GdsQueueInfoCounter(GdsEnum.Apollo, pcc, queueNum, match.Groups["name"].Value.Trim(), count);
					categories.Add(new GdsQueueCategoryInfoCounter(0, null, count));
					infos.Add(currentInfo);
				}
				else categories.Add(new GdsQueueCategoryInfoCounter(int.Parse(match.Groups["category"].Value), match.Groups["name"].Value.Trim(), count));
			}

			// Closes the last queue the same way. Category lines that come before the first queue
			// line are never cleared, so they end up in the first queue's Categories.
			if (currentInfo != null)
			{
				currentInfo.Categories = categories.ToArray();
				currentInfo.Count = currentInfo.Categories.OfType<GdsQueueCategoryInfoCounter>().Select(x => x.Count).Sum();
			}

			return infos.ToArray();
		}
	}
}
