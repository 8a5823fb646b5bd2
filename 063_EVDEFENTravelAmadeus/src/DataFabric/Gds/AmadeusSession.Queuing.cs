/*
 * Handles the session's queue operations: removing a booking from queues, listing the PNRs on a
 * queue, counting queues and categories, and reading a PNR's queue history. Removal by history
 * items sends each item either to a booking-cancel call or to a queue item removal call. Removal
 * by placement first commits pending changes. Listing PNRs starts from the category counters built
 * by GetQueueCategoryCountersAsync, then pages Queue_List calls for each category and date range.
 * When all PNRs are requested, it sets IsStatefull for that time and restores it in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
	public partial class AmadeusSession: GdsSessionOptimization, IGdsSessionCaching<webservices.amadeus.PNR_Reply6>
	{
		protected override async Task<bool> OnRemoveFromQueueAsync(DataContext context, GdsQueueHistoryItem[] items, GdsBooking book, CancellationToken ct)
		{
			// Stays true when there is nothing to cancel or remove. A successful remove step sets it to true
			// even if the cancel step failed.
			var result = true;

			// First, use PNR_Cancel where possible.
			var useOptions = items.Where(i => i.UseBookOptions && i.FutureTime.HasValue).ToArray();
			// Only items that use booking options and have a future time go here. The reply is
			// applied to the booking through ReplyProcessor, and success means the processor
			// produced a filled object.
			if (useOptions.Length > 0)
			{
				var func = new PNR_CancelFunction(this, GdsActionEndEnum.Cancel);
				var reply = await func.CancelOtAsync(context, useOptions, ct).ConfigureAwait(false);
				if (reply != null)
				{
					var processResult = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, reply, context, BookingChangedParts, ct).ConfigureAwait(false);
					result = processResult.FilledObject != null;
				}
				else
					result = false;
			}

			// Then, use Queue_RemoveItem where nothing else can be applied.
			var common = items.Where(i => !i.UseBookOptions || !i.FutureTime.HasValue).ToArray();
			// This filter is the exact complement of the one above, so each item goes to one of
			// the two calls and never to both.
			if (common.Length > 0)
			{
				// The removal is scoped to this booking's PNR alone.
				var func = new Queue_RemoveItemFunction(this, common, [book.PNR]);
				var reply = await func.RemoveAsync(context, ct).ConfigureAwait(false);
				if (reply != null && reply.errorReturn == null)
				{
					result = true;
				}
				else
					result = false;
			}

			return result;
		}

		protected override async Task<bool> OnRemoveFromQueueAsync(DataContext context, GdsQueuePlacementId descriptor, GdsBooking book, CancellationToken ct)
		{
			// Uncommitted booking changes are committed and reread first. A failed commit returns
			// false without touching the queue.
			if (IsDirty)
			{
				var commitResult = await CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
				if (!commitResult.OK)
					return false;
			}

			// A null queue number becomes 0. A date range with a leading "D" loses it, so "D2"
			// becomes "2", which is the same form OnGetPnrsInQueueAsync strips to.
			var func = new Queue_RemoveItemFunction(this,
				[new GdsQueueHistoryItem(0, GdsEnum.Amadeus, descriptor.OfficeId, descriptor.QueueNumber ?? 0, descriptor.CategoryNumber, descriptor.DateRange?.StartsWith("D") == true ? descriptor.DateRange[1..] : descriptor.DateRange)],
				[descriptor.Pnr]);
			var reply = await func.RemoveAsync(context, ct).ConfigureAwait(false);
			if (reply != null && reply.errorReturn == null)
			{
				return true;
			}
			return false;
		}

		protected override async Task<GdsQueuePlacementId[]> OnGetPnrsInQueueAsync(DataContext context, string pcc, int queueNumber, int? categoryNumber, string dateRange, bool allPnrs, CancellationToken ct)
		{
			// -1 for catNo or drNo turns that filter off.
			var catNo = categoryNumber ?? -1;
			if (dateRange?.StartsWith("D") == true)
				dateRange = dateRange[1..];
			// After the "D" is stripped, int.Parse throws if the rest is not numeric.
			var drNo = string.IsNullOrWhiteSpace(dateRange) ? -1 : int.Parse(dateRange);

			var oldUseStateful = IsStatefull;
			try
			{
				// The scroll calls in the paging loop below run with IsStatefull set. The old
				// value comes back in finally, even when an exception is thrown.
				if (allPnrs)
					IsStatefull = true;

				var totalList = new List<GdsQueuePlacementId>();
				var queueCategories = await GetQueueCategoryCountersAsync(context, pcc, queueNumber, ct).ConfigureAwait(false);
				foreach (var category in queueCategories ?? [])
				{
					if (catNo >= 0 && category.Number != catNo)
						continue;

					// A category is skipped when its own count is not positive and none of its
					// date ranges has a positive count.
					if (category.Count <= 0 && (category.DateRanges is not { Length: > 0 } || !category.DateRanges.Any(x => x.Count > 0)))
						continue;

					// A category with null DateRanges is listed once with a null date range name.
					// An empty array skips the category.
					var dateRanges = category.DateRanges ?? [null!];
					if (dateRanges.Length == 0)
						continue;

					foreach (var date in dateRanges)
					{
						// The match is by name string. For example, dateRange "D3" gives drNo 3
						// and keeps only the range named "3". A drNo of 0 or -1 keeps every range.
						if (drNo > 0 && date?.Name != drNo.ToString())
							continue;

						// With a null date the comparison is false, so the call still runs.
						if (date?.Count <= 0)
							continue;

						var returned = 0;
						var scroll = false;
						var list = new List<GdsQueuePlacementId>();

						var func = new Queue_ListFunction(this, pcc, queueNumber, category.Number, date?.Name);
						int total;
						// Only the first call is made without scroll. Each later call asks the
						// service to continue the same listing.
						do
						{
							var reply = await func.CallAsync(context, scroll, ct).ConfigureAwait(false);
							scroll = true;

							if (reply != null && reply.errorReturn == null)
							{
								// The first pnrCount entry is read as the total and the second as
								// the number returned so far.
								total = (int)reply.queueView.pnrCount[0].quantityDetails.numberOfUnit;
								returned = (int)reply.queueView.pnrCount[1].quantityDetails.numberOfUnit;

								foreach (var item in reply.queueView.item)
								{
									list.Add(new GdsQueuePlacementId(
										item.recLoc.reservation.controlNumber,	// PNR
										pcc,	// office
										queueNumber, // queue
										category.Number,
										date?.Name	// date range
										));
								}
							}
							else
							{
								// A total of -1 makes the loop condition false, so a failed reply
								// ends paging for this range and keeps the PNRs already gathered.
								total = -1;
							}
						} while (allPnrs && returned < total && list.Count < total);

						if (list.Count > 0)
							totalList.AddRange(list);
					}
				}

				// When nothing is found the result is null, not an empty array.
				return totalList.Count > 0 ? [.. totalList] : null;
			}
			finally
			{
				IsStatefull = oldUseStateful;
			}
		}

		/// <summary>
		/// Captures a four-digit number, a nine-character office, a three-digit queue and category,
		/// a two-digit date range, a day-and-month date, a four-digit time and a two-character
		/// sign.
		/// </summary>
		[GeneratedRegex(@"(?<num>\d{4})\s+(?<office>\w{9})\s+(?<queue>\d{3})\s+(?<cat>\d{3})\s+(?<dr>\d{2})\s+(?<date>\d{2}(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC))/\s*(?<time>\d{4})\s+(?<sign>[\w-]{2})", RegexOptions.CultureInvariant | RegexOptions.Compiled)]
		private static partial Regex RtqRegex();

		/// <summary>
		/// The count overrides and the info overrides share the same two helpers.
		/// </summary>
		protected override Task<GdsQueueInfoCounter[]> OnGetAllQueuesCountsAsync(DataContext context, string pcc, CancellationToken ct)
			=> GetAllOfficeQueuesAsync(context, pcc, ct);

		protected override Task<GdsQueueCategoryInfoCounter[]> OnGetQueueCategoriesCountsAsync(DataContext context, string pcc, int queueNumber, CancellationToken ct)
			=> GetQueueCategoryCountersAsync(context, pcc, queueNumber, ct);

		public override bool SupportGetPnrsWithQueueCategory => true;

		protected override async Task<GdsQueueInfo[]> OnGetAllQueuesAsync(DataContext context, string pcc, CancellationToken ct)
		{
			var e = await GetAllOfficeQueuesAsync(context, pcc, ct).ConfigureAwait(false);
			return e;
		}

		/// <remarks>
		/// Amadeus docs for this function: https://dev.amadeus.com/web-services/queuecounttotal/docs/latest/queuecounttotal-standard-handbook
		/// </remarks>
		private async Task<GdsQueueInfoCounter[]?> GetAllOfficeQueuesAsync(DataContext context, string pcc, CancellationToken ct)
		{
			List<GdsQueueInfoCounter>? returnQueueInfo = null;

			// A null pcc falls back to CurrentPCC, which is also stored in each counter.
			var func = new Queue_CountTotalFunction(this, pcc ?? CurrentPCC);
			var reply = await func.GetAllQueuesAsync(context, ct).ConfigureAwait(false);
			if (reply != null && reply.errorReturn == null)
			{
				returnQueueInfo = new List<GdsQueueInfoCounter>();

				foreach (var item in reply.queueCountDisplay.standardQueueCountDisplay)
				{
					// Looks across all category entries for the first count with status "TTL".
					// Queues without one are left out of the result.
					var queueDetailsNumberOfItems = item.categoryAndCount?.Where(x => x.queueCount != null).SelectMany(x => x.queueCount).FirstOrDefault(x => x.queueDetails?.status == "TTL")?.queueDetails?.numberOfItems;
					if (queueDetailsNumberOfItems.HasValue)
					{
						var info = new GdsQueueInfoCounter(GdsEnum.Amadeus, pcc ?? CurrentPCC, Convert.ToInt32(item.queueNumber.queueDetails.number), item.queueName?.referenceDetails?.value, (int)queueDetailsNumberOfItems.Value);
						returnQueueInfo.Add(info);
					}
				}
			}
			return returnQueueInfo?.ToArray();
		}

		protected override async Task<GdsQueueCategoryInfo[]> OnGetQueueCategoriesAsync(DataContext context, string pcc, int queueNumber, CancellationToken ct)
		{
			var e = await GetQueueCategoryCountersAsync(context, pcc, queueNumber, ct).ConfigureAwait(false);
			return e;
		}

		/// <summary>
		/// Turns one Queue_CountTotal reply for a single queue into categories, each carrying its
		/// date range counters. Returns null when the reply is missing or has an error.
		/// </summary>
		private async Task<GdsQueueCategoryInfoCounter[]?> GetQueueCategoryCountersAsync(DataContext context, string pcc, int queueNumber, CancellationToken ct)
		{
			List<GdsQueueCategoryInfoCounter>? returnQueueInfo = null;

			var func = new Queue_CountTotalFunction(this, pcc, queueNumber, null);
			var reply = await func.GetQueueCategoriesAsync(context, ct).ConfigureAwait(false);
			if (reply != null && reply.errorReturn == null)
			{
				returnQueueInfo = new List<GdsQueueCategoryInfoCounter>();
				var dateRanges = new List<GdsQueueDateRangeInfoCounter>();
				GdsQueueCategoryInfoCounter? info = null;

				// Only the first display entry is read. Its rows form a flat list in which a
				// category row can be followed by date range rows of types 1 to 4.
				foreach (var item in reply.queueCountDisplay.standardQueueCountDisplay[0].categoryAndCount)
				{
					// Rows without a "TTL" count contribute 0.
					var count = (int)(item.queueCount?.FirstOrDefault(x => x.queueDetails.status == "TTL")?.queueDetails.numberOfItems ?? 0);

					// "identificationType" = 1 => date range succeeding record
					if (item.categoryAndDateRange.subQueueInfoDetails.identificationType == "1")
					{
						// A type 1 row that arrives while ranges are pending closes the current
						// category. For example, the rows C1, 1, 2, 1 give C1 ranges 1 and 2, and
						// the last row opens a new category.
						if (dateRanges.Count > 0)
						{
							if (info != null)
								info.DateRanges = dateRanges.ToArray();

							dateRanges.Clear();
							info = null;
						}

						if (info == null)
						{
							int? catNo = null;
							if (int.TryParse(item.categoryAndDateRange.subQueueInfoDetails.itemNumber, out var n))
								catNo = n;

							// A category opened from a date range row has count -1, because its
							// total is not given.
							info = new GdsQueueCategoryInfoCounter(catNo, item.categoryAndDateRange.subQueueInfoDetails.itemDescription, -1);
							returnQueueInfo.Add(info);
						}

						dateRanges.Add(new GdsQueueDateRangeInfoCounter("1", count));
						continue;
					}

					if (item.categoryAndDateRange.subQueueInfoDetails.identificationType == "2")
					{
						dateRanges.Add(new GdsQueueDateRangeInfoCounter("2", count));
						continue;
					}

					if (item.categoryAndDateRange.subQueueInfoDetails.identificationType == "3")
					{
						dateRanges.Add(new GdsQueueDateRangeInfoCounter("3", count));
						continue;
					}

					if (item.categoryAndDateRange.subQueueInfoDetails.identificationType == "4")
					{
						dateRanges.Add(new GdsQueueDateRangeInfoCounter("4", count));
						continue;
					}

					// A plain category row first hands any pending ranges to the previous category
					// and then starts its own category with its TTL count.
					if (info != null)
					{
						if (dateRanges.Count > 0)
						{
							info.DateRanges = dateRanges.ToArray();
							dateRanges.Clear();
						}
					}

					{
						int? catNo = null;
						if (int.TryParse(item.categoryAndDateRange.subQueueInfoDetails.itemNumber, out var n))
							catNo = n;

						info = new GdsQueueCategoryInfoCounter(catNo, item.categoryAndDateRange.subQueueInfoDetails.itemDescription, -1);
						returnQueueInfo.Add(info);
						// The count is set after construction because the constructor receives -1.
						info.Count = count;
					}
				}

				// The last category gets its trailing ranges here, since no later row would close
				// it.
				if (info != null)
				{
					if (dateRanges.Count > 0)
					{
						info.DateRanges = dateRanges.ToArray();
						dateRanges.Clear();
					}
				}
			}
			return returnQueueInfo?.ToArray();
		}

		/// <summary>
		/// There are two forms. One is QE with an optional office, a queue, a category, a date
		/// range, a PNR, a date and a time. The other is a slash path ending in -Q with a queue, a
		/// category and a date range.
		/// </summary>
		[GeneratedRegex(@"QE(?:(?:/(?<office>\w{9})/)?(?<queue>\d{1,2})(?:C(?<category>\d{1,3}))?(?:D(?<daterange>\d))?(?:-(?<pnr>\w{6}))?(?:/(?<date>\d\d[A-Z]{3})(?:-(?<time>\d{4}))?)?|/\S+-Q(?<queue>\d{1,2})(?:C(?<category>\d{1,3}))?(?:D(?<daterange>\d))?)", RegexOptions.CultureInvariant | RegexOptions.Compiled)]
		private static partial Regex QeRegex();

		/// <summary>
		/// Matches an optional CR-office prefix followed by a day-month date and a four-digit time
		/// ending in Z.
		/// </summary>
		[GeneratedRegex(@"(?:CR-(?<office>\w{9}).+)?(?<date>\d\d[A-Z]{3})(?<time>\d{4})Z", RegexOptions.CultureInvariant | RegexOptions.Compiled)]
		public static partial Regex ActionZRegex();

		/// <summary>
		/// Matches QX or QN with a required /PNR/ part, then a queue with an optional category and
		/// date range.
		/// </summary>
		[GeneratedRegex(@"Q[XN](?:/(?<pnr>\w{6})/)(?<queue>\d{1,3})(?:C(?<category>\d{1,3}))?(?:D(?<daterange>\d))?", RegexOptions.CultureInvariant | RegexOptions.Compiled)]
		private static partial Regex QxRegex();

		/// <summary>
		/// q1, c1 and d1 give the source queue, category and date range. After the dash come an
		/// optional office and the target q2, c2 and d2.
		/// </summary>
		[GeneratedRegex(@"QBR?(?<q1>\d{1,2})(?:C(?<c1>\d{1,3}))?(?:D(?<d1>\d))?-(?:/(?<office>\w{9})/)?(?<q2>\d{1,2})(?:C(?<c2>\d{1,3}))?(?:D(?<d2>\d))?", RegexOptions.CultureInvariant | RegexOptions.Compiled)]
		private static partial Regex QbRegex();

		protected override async Task<GdsQueueHistoryItem[]> OnGetQueueingHistoryAsync(DataContext context, string pnr, DateTime pnrCreationDate, CancellationToken ct)
		{
			var func = new PNR_DisplayHistoryFunction(this, pnr, pnrCreationDate);
			var reply = await func.GetQueueHistoryAsync(context, ct).ConfigureAwait(false);
			// Returns null when there is no reply or no history. The out value from the parse is
			// discarded.
			if (reply?.pnrHistory != null)
			{
				return ParseQueueHistoryItems(pnrCreationDate, reply, out _);
			}
			return null;
		}
	}
}
