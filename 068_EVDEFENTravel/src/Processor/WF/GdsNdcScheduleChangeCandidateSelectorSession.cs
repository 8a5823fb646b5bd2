using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// Session that turns recent order change notifications for the selector's offices into booking
	/// ids, one per Pcc/OrderId/Pnr group, stopping after MaxNumberOfOrders ids in a run.
	/// </summary>
	public class GdsNdcScheduleChangeCandidateSelectorSession : CandidateSelectorSession
	{
		private int _numberCreatedOrRunInstances = 0;
		private LinkedList<NotificationNode> _ndcNotificationList;

		private LinkedListNode<NotificationNode> _ndcNotificationListCursor;

		private GdsNdcScheduleChangeCandidateSelector _selector;

		private GdsEnum _gds;

		public GdsNdcScheduleChangeCandidateSelectorSession(GdsNdcScheduleChangeCandidateSelector selector) : base(selector)
		{
		}

		public async Task OpenAsync(DataContext context, Scheme scheme, CancellationToken ct)
		{
			_selector = Selector as GdsNdcScheduleChangeCandidateSelector;
			if (_selector == null) throw new Exception($"{nameof(GdsNdcScheduleChangeCandidateSelectorSession)}.{nameof(Selector)} is " + "not of expected " + $"{nameof(GdsNdcScheduleChangeCandidateSelector)} type");
			if (_selector.Gds == GdsEnum.NS) throw new Exception($"{nameof(GdsNdcScheduleChangeCandidateSelector)}.{nameof(GdsNdcScheduleChangeCandidateSelector.Gds)} property is not initialized");
			_gds = _selector.Gds;
			if (scheme == null) throw new ArgumentNullException(nameof(scheme), "Scheme parameter can not be null");

			Log.ForContext<GdsNdcScheduleChangeCandidateSelectorSession>().Debug($"{nameof(OpenAsync)} called for scheme {{SchemeGuid}} with Filtering on PCC={{PCC}}, " + "DaysAfterOCN={DaysAfterOCN}, MaxNumberOfOrders={MaxNumberOfOrders}", scheme.SchemeGuid, _selector.PCC, _selector.DaysAfterOCN, _selector.MaxNumberOfOrders);

			await using (DataContext tempContext = new DataContext(context))
			{
				var backendParameters = BuildBackendParameters(_selector, scheme.SchemeGuid);
				List<GdsOrderChangeNotification> gdsOrderChangeNotifications = await ObjectFabric.SearchObjectsAsync<GdsOrderChangeNotification>(backendParameters, tempContext, false, ct);

				if (!GdsNdcOrderListCandidateSelector.CheckMaxNumberOfOrders(_selector.MaxNumberOfOrders)) throw new InvalidOperationException($"{nameof(GdsNdcScheduleChangeCandidateSelectorSession)}.{nameof(Selector)} Maximum number of orders parameter " +
																																			$"value {_selector.MaxNumberOfOrders} is out of range");

				// Groups are capped at twice MaxNumberOfOrders so the in-memory list stays bounded
				// while leaving slack; GetNextListItemAsync still stops after MaxNumberOfOrders
				// returned ids.
				_ndcNotificationList = new LinkedList<NotificationNode>(gdsOrderChangeNotifications.GroupBy(g => new { g.Pcc, g.OrderId, g.Pnr }).Take(_selector.MaxNumberOfOrders.Value * 2)
																								  .Select(g => new NotificationNode
																								  {
																									  Pcc = g.Key.Pcc,
																									  OrderId = g.Key.OrderId,
																									  Pnr = g.Key.Pnr,
																									  GdsOrderChangeNotifications = g.ToArray(),
																									  BookId = GdsBooking.EncodeId(g.Key.Pnr, null, _gds, g.Key.Pcc)
																								  }));
			}
		}

		protected override async Task<string> OnGetFirstMainItemFullIdAsync(DataContext context, CancellationToken ct)
		{
			_ndcNotificationListCursor = _ndcNotificationList.First;
			return await GetNextListItemAsync(context, ct);
		}

		protected override async Task<string> OnGetNextMainItemFullIdAsync(DataContext context, SchemeInstance instance, CancellationToken ct)
		{
			string lastInstanceBookId = instance?.MainItemId.Split("|").LastOrDefault(); //MainitemId EX:  GdsBooking|<Id>
			if (lastInstanceBookId != null)
			{
				// The last returned node sits just before the cursor; once the cursor has passed
				// the end it is null, so the list's last node is the one returned.
				var node = _ndcNotificationListCursor != null ? _ndcNotificationListCursor.Previous : _ndcNotificationList.Last;

				if (BookIdEqual(node?.Value.BookId, lastInstanceBookId))
				{
					// Node value means that we have returned this node from list previous time and now we need to mark it as processed, remove from
					// the processing list and continue to take next GdsOrderChangeNotification entry in chronological order.
					// Marking notification as processed and removing it from the processing list should be done in the same DataContex
					// to prevent system fail-down between these two actions with following repeated notification processing.
					// Marking notification as processed is needed to build list of notifications that failed to be processed
					// to be able to remove them from the notification database later (as a separate task).
					await MarkProcessedNotificationsAsync(context, node.Value.GdsOrderChangeNotifications, instance.SchemeId, ct);
					// Removal happens only after the marks are saved; if saving throws, the node
					// stays in the list.
					_ndcNotificationList.Remove(node);
				}
				else
				{
					//The thread interrupted between finishing the current instance and the creation of the next instance, and the BR scheme updated the Unused Ticket list
					//So it may happen that current SchemeInstance returns from ShemeInstanceRepointToNextMainItem instead of the Unused ticket
					Log.ForContext<GdsNdcScheduleChangeCandidateSelectorSession>().Debug($"SchemeInstance MainItemFullId={{MainItemFullId}} is not of previously returned Unused Ticket", node?.Value);
				}
			}

			return await GetNextListItemAsync(context, ct);
		}

		private static bool BookIdEqual(string idA, string idB)
		{
			// Equal strings, including both null, match without decoding.
			if (idA == idB) return true;
			if (idA == null || idB == null) return false;
			GdsBooking.DecodeId(idA, out string pnrA, out DateTime? creationDateA, out GdsEnum homeSystemA, out string officeIdA);
			GdsBooking.DecodeId(idB, out string pnrB, out DateTime? creationDateB, out GdsEnum homeSystemB, out string officeIdB);

			if (pnrA != pnrB || homeSystemA != homeSystemB || officeIdA != officeIdB) return false;
			// A creation date present on only one side is ignored, so an id built without a date
			// matches a stored id that has one.
			if (creationDateA != creationDateB && creationDateA != null && creationDateB != null) return false;

			return true;
		}

		/// <summary>
		/// Appends the scheme id to each notification's marks and saves it; with no scheme id
		/// nothing is marked. Each notification is removed from the context even when saving fails.
		/// </summary>
		private async Task MarkProcessedNotificationsAsync(DataContext context, GdsOrderChangeNotification[] notifications, Guid? schemeId, CancellationToken ct)
		{
			if (schemeId.HasValue)
			{
				foreach (var notification in notifications)
				{
					try
					{
						StringBuilder sb = new StringBuilder(notification.SchemeProcessedMarks);
						// Append scheme ID. No need to check if it is been already added, because all items in the notification list should not
						// be in the returned items compound in one scheme.
						sb.AppendLine(schemeId.ToString());
						notification.SchemeProcessedMarks = sb.ToString();

						// Save this modified object in current (operation-related) data context. No need to create temporary one.
						await notification.SaveAsync(context, ct: ct);
					}
					finally
					{
						context.Remove(notification);
					}
				}

			}
		}

		private async Task<string> GetNextListItemAsync(DataContext context, CancellationToken ct)
		{
			// OpenAsync must run first; it builds the list this method walks.
			if (_ndcNotificationList == null) throw new InvalidOperationException("Unused tickets candidate selector session is not initialized (maybe Open/OpenAsync method " + "was not called)");

			// Check if maximum number of items for workflow run has been exceeded, because query may be already
			// provided more items than needed.
			if (_numberCreatedOrRunInstances >= _selector.MaxNumberOfOrders.Value) return null;

			string result = null;

			if (_ndcNotificationListCursor != null)
			{
				NotificationNode cursorValue = _ndcNotificationListCursor.Value;

				// Lookup uses a cache-only child context so checking for the booking reads no
				// backend; the save below goes through the caller's context instead.
				DataContext childContext = new DataContext(context);
				try
				{
					childContext.CacheUse = CacheUseHint.UseCacheOnly;
					childContext.BackendHints = BackendHintEnum.AllowReturnRecordsWithoutAllInternalObjectsReferencesLoaded | BackendHintEnum.SuppressReturningNotExistsPreviousObjectVersion;
					GdsBooking book = await GdsBooking.GetBookingAsync(childContext, _gds, _ndcNotificationListCursor.Value.Pnr, null, false, ct, _ndcNotificationListCursor.Value.Pcc);
					// A missing booking does not skip the node: its id is still returned and the
					// cursor still advances.
					if (book == null)
					{
						Log.ForContext<GdsNdcScheduleChangeCandidateSelectorSession>().Debug($"{nameof(GdsBooking.GetBookingAsync)} cannot get existing " + $"create lightweight GdsBooking GDS={{Gds}} PCC={{PCC}}, PNR={{Pnr}} so OrderRetrieveRQ when processing scheme may be called " +
															$"with using PNR instead of OrderId", _gds, _ndcNotificationListCursor.Value.Pnr, _ndcNotificationListCursor.Value.Pcc);
					}
					else if (!book.HasDbRecord)
					{
						// GdsBooking has no record in DB, so create it.
						Log.ForContext<GdsNdcScheduleChangeCandidateSelectorSession>().Debug($"{nameof(GdsBooking)} GDS={{Gds}} PCC={{PCC}}, " +
								$"PNR={{Pnr}} not in DB yet, so creating lightweight booking DB object with HomePCC, PNR and NdcOrderId={{OrderId}}", _gds, _ndcNotificationListCursor.Value.Pnr, _ndcNotificationListCursor.Value.Pcc, _ndcNotificationListCursor.Value.OrderId);

						// The order id is stored on the lightweight record so later processing can
						// use it instead of the PNR.
						book.NdcOrderId = _ndcNotificationListCursor.Value.OrderId;

						bool saved = await book.SaveAsync(context, ct: ct);

						if (!saved)
						{
							Log.ForContext<GdsNdcScheduleChangeCandidateSelectorSession>().Debug($"Cannot save lightweight {nameof(GdsBooking)} GDS={{Gds}} PCC={{PCC}}, " +
							$"PNR={{Pnr}}, NdcOrderId={{OrderId}}, so OrderRetrieveRQ when processing scheme may be called " +
									$"with using PNR instead of OrderId", _gds, _ndcNotificationListCursor.Value.Pnr, _ndcNotificationListCursor.Value.Pcc, _ndcNotificationListCursor.Value.OrderId);
						}
					}

					// The cursor advances before the id is built, so the next call moves on even
					// if this node's booking could not be saved.
					_ndcNotificationListCursor = _ndcNotificationListCursor.Next;
					result = ObjectFabric.MakeFullId(typeof(GdsBooking), cursorValue.BookId);
				}
				finally
				{
					if (childContext != null) await childContext.DisposeAsync();
				}

			}

			// Only ids actually returned count toward the run limit; an empty or exhausted list
			// yields null without counting.
			if (result != null) _numberCreatedOrRunInstances++;

			return result;
		}

		private static List<BackendParameter> BuildBackendParameters(GdsNdcScheduleChangeCandidateSelector sel, Guid schemeGuid)
		{
			// An empty PCC is rejected, as it would otherwise add no office filter and match every
			// office.
			if (string.IsNullOrWhiteSpace(sel.PCC)) throw new InvalidOperationException($"{nameof(GdsNdcScheduleChangeCandidateSelectorSession)}.{nameof(Selector)} PCC cannot be empty");
			List<BackendParameter> backendParameters = new List<BackendParameter>();

			AddCsvParameter(backendParameters, "Pcc", sel.PCC);
			AddWithinNDaysParameter(backendParameters, nameof(GdsOrderChangeNotification.NotificationDate), sel.DaysAfterOCN);
			
			// These ordering parameters are never added to the list, so they do not affect the
			// query.
			BackendParameter _ = new BackendParameter(nameof(GdsOrderChangeNotification.Pcc), "ASC", BackendParameterCompareEnum.Order);
			_ = new BackendParameter(nameof(GdsOrderChangeNotification.NotificationDate), "ASC", BackendParameterCompareEnum.Order);
			
			// Skip notifications already processed by this scheme
			backendParameters.Add(new BackendParameter(nameof(GdsOrderChangeNotification.SchemeProcessedMarks), "%" + schemeGuid + "%", BackendParameterCompareEnum.NotSimilarTo));

			return backendParameters;
		}

		private static void AddCsvParameter(List<BackendParameter> backendParameters, string fieldName, string csv)
		{
			if (!string.IsNullOrWhiteSpace(csv))
			{
				// Several offices may be given in one string; each becomes a
				// case-insensitive-by-uppercase Similar match, joined by Or.
				var values = csv.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries);
				if (values.Length > 0)
				{
					var group = new List<BackendParameter>();
					foreach (var value in values)
						group.Add(new BackendParameter(fieldName, value.ToUpper(), BackendParameterCompareEnum.Similar));
					backendParameters.Add(new BackendParameter(null, group, BackendParameterCompareEnum.CombineOR));
				}
			}
		}
		private static void AddWithinNDaysParameter(List<BackendParameter> backendParameters, string fieldName, int? nDays)
		{
			if (GdsNdcScheduleChangeCandidateSelector.CheckDaysAfterOCN(nDays))
			{
				// The window starts at UTC midnight; with nDays 3 on the 10th, notifications from
				// the 7th 00:00 UTC onward qualify.
				backendParameters.Add(new BackendParameter(fieldName, DateTime.UtcNow.Date.AddDays(-nDays.Value), BackendParameterCompareEnum.MoreThanEqual));
			}
			else
				throw new Exception($"{nameof(GdsNdcScheduleChangeCandidateSelectorSession)}.{nameof(Selector)} " +
					$"'OCN received within N last days' parameter value {nDays} is empty or out of range");
		}

		/// <summary>
		/// One group of notifications for the same office, order and PNR, with the booking id
		/// encoded from PNR, GDS and office and no creation date.
		/// </summary>
		private class NotificationNode
		{
			public string OrderId { get; set; }
			public string Pnr { get; set; }
			public GdsOrderChangeNotification[] GdsOrderChangeNotifications { get; set; }
			public string BookId { get; set; }
			public string Pcc { get; set; }
		}
	}

}
