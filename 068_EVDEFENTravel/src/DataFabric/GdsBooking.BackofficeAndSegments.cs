using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using System.Runtime.Serialization;
using VCard;
namespace EVDEFEN.Travel.DataFabric
{
	/// <summary>
	/// Объект, соответствующий брони
	/// </summary>
	public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
	{
		[DbBackendColumn("Ticketed", DateTimeKindProcessing = DateTimeKindProcessingEnum.ProcessNull, Order = 900)]
		[DataMember]
		public DateTime? Ticketed { get; set; }

		/// <summary>
		/// Overridden only to carry the index and column mapping. The value comes from the base.
		/// </summary>
		[DbIndex("_fullid")]
		[DbBackendColumn("FullId", MaxLength = 255, Order = 1000)]
		public override string FullId => base.FullId;

		/// <summary>
		/// ID кредит-карты, к которой привязано бронирование.
		/// </summary>
		[DataMember]
		public string CreditCardId
		{
			get => _creditCardId;
			set
			{
				// Clearing the cached card makes the next read load the new card.
				_creditCardId = value;
				_assignedCreditCard = null;
			}
		} 

		[Obsolete]
		public CardBase AssignedCreditCard
		{
			get
			{
				if (string.IsNullOrWhiteSpace(CreditCardId))
					return null;
				// Double-checked lock: the card is loaded once even with concurrent readers.
				if (_assignedCreditCard == null)
				{
					lock (_assignedCreditCardLock)
					{
						if (_assignedCreditCard == null)
						{
							using (var dc = new DataContext())
							{
								_assignedCreditCard = CardBase.Load(dc, CreditCardId);
							}
						}
					}
				}
				return _assignedCreditCard;
			}
		}

		public CardBase GetAssignedCreditCard(DataContext context)
		{
			if (string.IsNullOrWhiteSpace(CreditCardId))
				return null;

			if (_assignedCreditCard == null)
			{
				lock (_assignedCreditCardLock)
				{
					if (_assignedCreditCard == null)
					{
						_assignedCreditCard = CardBase.Load(context, CreditCardId);
					}
				}
			}
			return _assignedCreditCard;
		}

		[DataMember]
		public string NdcOrderId
		{
			get
			{
				if (string.IsNullOrWhiteSpace(_NdcOrderId_Mixed))
					return null;
				// Both NDC properties share one packed value "id@owner". Example: id "ABC" and
				// owner "XY" are stored as "ABC@XY"; with only an owner it becomes "@XY", and the
				// id reads as null.
				string[] args = _NdcOrderId_Mixed.Split('@');
				return ((args.Length >= 1) && !string.IsNullOrWhiteSpace(args[0])) ? args[0] : null;
			}
			set
			{
				// Each setter reads the other half first, so setting one keeps the other. The
				// value is cleared only when both halves are blank.
				if (!string.IsNullOrWhiteSpace(value) || !string.IsNullOrWhiteSpace(NdcOrderOwner))
					_NdcOrderId_Mixed = value + "@" + NdcOrderOwner;
				else
					_NdcOrderId_Mixed = null;
			}
		}

		[DataMember]
		public string NdcOrderOwner
		{
			get
			{
				if (string.IsNullOrWhiteSpace(_NdcOrderId_Mixed))
					return null;
				string[] args = _NdcOrderId_Mixed.Split('@');
				return ((args.Length >= 2) && !string.IsNullOrWhiteSpace(args[1])) ? args[1] : null;
			}
			set
			{
				if (!string.IsNullOrWhiteSpace(NdcOrderId) || !string.IsNullOrWhiteSpace(value))
					_NdcOrderId_Mixed = NdcOrderId + "@" + value;
				else
					_NdcOrderId_Mixed = null;
			}
		}
		
		/// <summary>
		/// Receive booking backoffice ID.
		/// </summary>
		[MemberNotNull("_backofficeId")]
		public BackofficeIdentificator GetBackofficeId(DataContext context)
		{
			// Lookup runs when nothing is stored yet, or when the stored id is empty and the
			// booking is under 7 days old. Example: empty id, booked 3 days ago, so it retries;
			// booked 10 days ago, so the empty id is kept.
			if ((_backofficeIdObj == null) && !string.IsNullOrWhiteSpace(_backofficeId))
				ParseStoredBackofficeId();
			if ((_backofficeId == null) ||
			    ((_backofficeIdObj?.IsEmpty ?? true) && ((UnitTestHelpers.UtcNow - BookDateUtc).TotalDays < 7)))
			{
				// Sources are tried in order: remarks, then the connector by own PNR, then by
				// SplitFromPnr, then by SplitToPnr. Each later step runs only if earlier ones left
				// no id. A miss in remarks sets both fields to null, so the connector steps still
				// run.
				BackofficeId = TryGetBackofficeIdFromRemarks();
				if (_backofficeIdObj?.IsEmpty == false)
				{
					// A remarks match is saved and returned at once, skipping the connector.
					Save(context, EditMode);
					return _backofficeIdObj;
				}

				BackofficeAppConnector connector = BackofficeAppConnector.Default;
				if ((_backofficeIdObj == null ||
				     (_backofficeIdObj.IsEmpty && ((UnitTestHelpers.UtcNow - BookDateUtc).TotalDays < 7))) && (connector != null))
				{
					string backOfficeId = connector.GetBackofficeIdFromPNR(context, PNR, BookDate);
					_logger.Debug("Receive mid-office ID for reservation {Pnr}: {BackOfficeId}", PNR, backOfficeId);
					if (backOfficeId != null)
					{
						BackofficeId = new BackofficeIdentificator(connector.ApplicationName, backOfficeId);
						Save(context, EditMode);
					}
				}

				if ((_backofficeIdObj == null ||
					 (_backofficeIdObj.IsEmpty && ((UnitTestHelpers.UtcNow - BookDateUtc).TotalDays < 7))) && (connector != null) && !string.IsNullOrWhiteSpace(SplitFromPnr) )
				{
					string backOfficeId = connector.GetBackofficeIdFromPNR(context, SplitFromPnr, BookDate);
					_logger.Debug("Receive mid-office ID for reservation From Split Pnr {SplitFromPnr} (Own {Pnr}): {BackOfficeId}",
						SplitFromPnr, PNR, backOfficeId);
					if (backOfficeId != null)
					{
						BackofficeId = new BackofficeIdentificator(connector.ApplicationName, backOfficeId);
						Save(context, EditMode);
					}
				}

				if ((_backofficeIdObj == null ||
					 (_backofficeIdObj.IsEmpty && ((UnitTestHelpers.UtcNow - BookDateUtc).TotalDays < 7))) && (connector != null) && !string.IsNullOrWhiteSpace(SplitToPnr))
				{
					string backOfficeId = connector.GetBackofficeIdFromPNR(context, SplitToPnr, BookDate);
					_logger.Debug("Receive mid-office ID for reservation From Split to Pnr {SplitToPnr} (Own {Pnr}): {BackOfficeId}",
						SplitToPnr, PNR, backOfficeId);
					if (backOfficeId != null)
					{
						BackofficeId = new BackofficeIdentificator(connector.ApplicationName, backOfficeId);
						Save(context, EditMode);
					}
				}
			}

			if (((_backofficeIdObj == null) || _backofficeIdObj.IsEmpty) && !string.IsNullOrWhiteSpace(_backofficeId))
				ParseStoredBackofficeId();
			// An empty marker is returned instead of null when nothing was found.
			_backofficeIdObj ??= new BackofficeIdentificator(true);
			return _backofficeIdObj;
		}

		/// <summary>
		/// Rebuilds the identificator from its stored form; a stored value that is not in store
		/// format is taken as a bare id of the default connector.
		/// </summary>
		private void ParseStoredBackofficeId()
		{
			try
			{
				_backofficeIdObj = new BackofficeIdentificator(_backofficeId);
			}
			catch (Exception)
			{
				//this may happen if data was set from JSON deserializer
				_backofficeIdObj = new BackofficeIdentificator(BackofficeAppConnector.Default?.ApplicationName, _backofficeId);
			}
		}

		private BackofficeIdentificator TryGetBackofficeIdFromRemarks()
		{
			if (backofficeBookingRemarkRegEx == null)
			{
				// Rules are read from settings once and reused afterwards.
				backofficeBookingRemarkRegEx = BrivoLio.Settings.GDSCommonSettings.BackofficeReferenceRegexRules;
			}
			if (Remarks != null)
			{
				foreach (var remark in Remarks)
				{
					// Rule order matters: the first remark matching any rule wins, and the id
					// comes from its "boid" group.
					var rx = backofficeBookingRemarkRegEx.FirstOrDefault(x => x.RegexRule.IsMatch(remark));
					if (rx != null)
					{
						return new BackofficeIdentificator(rx.ConnectorName, rx.RegexRule.Match(remark).Groups["boid"].Value);
					}
				}
			}
			return null;
		}


		/// <summary>
		/// Бэк-офис идентификация
		/// </summary>
		public BackofficeIdentificator BackofficeId
		{
			get
			{
				if (_backofficeIdObj == null || _backofficeIdObj.IsEmpty)
				{
					if (_backofficeId == null)
					{
						// With nothing stored, the getter runs the full lookup on its own context,
						// which may save the booking.
						using (DataContext dc = new DataContext())
						{ 
							GetBackofficeId(dc);							
						}
					}
					if (!string.IsNullOrWhiteSpace(_backofficeId))
					{
						if (_backofficeIdObj == null || _backofficeIdObj.IsEmpty)
						{
							try
							{
								BackofficeId = new BackofficeIdentificator(_backofficeId);
							}
							catch (Exception e)
							{
								_logger.Warning(e, "BackofficeId Get exception");
							}
						}
					}
					else
					{
						BackofficeId = new BackofficeIdentificator(true);
					}
				}
				return _backofficeIdObj;
			}
			set
			{
				_backofficeIdObj = value;
				// Keeps the object and its stored string form in step.
				_backofficeId = value?.StoreFormat;
			}
		}
		
		public Shop GetShop(DataContext context)
		{
			if (!_shopId.HasValue)
			{
				var bo = GetBackofficeId(context);
				if (bo != null && bo.Connector != null)
				{
					var s = bo.AppConnector?.GetShopReference(context, bo.Id) is { } shopRef ? Shop.GetByExtRef(context, shopRef, false) : null;
					if (s != null)
					{
						_shopId = s.ShopId;
						Save(context, EditMode);
						return s;
					}
				}
				// Guid.Empty marks a lookup that found no shop, so it is not repeated. null means
				// not looked up yet. Only a found shop is saved.
				_shopId = Guid.Empty;
			}
			return _shopId == Guid.Empty ? null : Shop.Get(context, _shopId.Value, false);
		}
		
		public Shop Shop
		{
			get
			{
				// A known miss returns null without opening a context.
				if (_shopId == Guid.Empty)
					return null;
				using var context = new DataContext();
				return GetShop(context);
			}
			set => _shopId = value?.ShopId;
		}

		[MemberNotNull(nameof(_scheduleChangesEx))]
		private void EnsureScheduleChangesLoaded(DataContext context)
		{
			// Changes load once per instance; later calls reuse them.
			if (_scheduleChangesEx == null)
			{
				List<BackendParameter> bgp = new List<BackendParameter> {new BackendParameter("GdsBookingId", Id, BackendParameterCompareEnum.EQ)};
				_scheduleChangesEx = ObjectFabric.SearchObjects<Gds.GdsScheduleChangeEx>(bgp, context, EditMode).ToArray();
			}
		}

		public Gds.GdsScheduleChangeEx[] GetScheduleChangesEx(DataContext context, bool onlyActive = false, 
			bool showManualChanges = false, bool showYKchanges = false)
		{
			if (_scheduleChangesEx == null)
				EnsureScheduleChangesLoaded(context);
			return  _scheduleChangesEx.Where(chg => 
					(!onlyActive || chg.IsActive) && 
					(showManualChanges || (!chg.IsManualChange.GetValueOrDefault())) 
					&& ( showYKchanges ||
						 ((chg.OldSegments?.All(x => x.OldStatus!= "YK" && x.NewStatus != "YK")??true) &&
						  (chg.NewSegments?.All(x => x.OldStatus != "YK" && x.NewStatus != "YK") ?? true))
						
						)
			).OrderBy(x => x.OldDepartureTime).ToArray();
		}

		public Gds.GdsScheduleChangeEx[] GetScheduleChangesEx(DataContext context, bool onlyActive, DateTime beforeTimeUtc, 
			bool showManualChanges = false, bool showYKchanges = false)
		{
			// This overload reads from the itinerary history, not the cache, and returns null when
			// there is no history.
			return ItineraryHistory?.GetScheduleChanges(context, beforeTimeUtc, out _)
				.Where(chg =>
					(!onlyActive || chg.IsActive) &&
					(showManualChanges || (!chg.IsManualChange.GetValueOrDefault()))
					&& (showYKchanges ||
						((chg.OldSegments?.All(x => x.OldStatus != "YK" && x.NewStatus != "YK") ?? true) &&
						 (chg.NewSegments?.All(x => x.OldStatus != "YK" && x.NewStatus != "YK") ?? true))

					)
				).OrderBy(x => x.OldDepartureTime).ToArray();
		}

#if false // repeat of SetItineraryHistoryAsync in BrivoLio.GdsBooking.cs (the kept form: schedule changes from GetScheduleChanges, supplier refs, booking origin), written against ItineraryHistory.ChangeLog/GetScheduleChangesAsync and GdsScheduleChangeEx.Time/GetCompareKey, which exist nowhere
		public async Task SetItineraryHistoryAsync(DataContext context, Gds.ItineraryHistory itineraryHistory, CancellationToken ct)
		{
			ItineraryHistory = itineraryHistory;
			EnsureScheduleChangesLoaded(context);
			Gds.GdsScheduleChangeEx[] changes;
			// Changes are rebuilt only when the last change-log entry is newer than the last
			// cached change.
			if (itineraryHistory?.ChangeLog != null && itineraryHistory.ChangeLog.Length >= 1 &&
			    itineraryHistory.ChangeLog[itineraryHistory.ChangeLog.Length - 1].Timestamp >
			    (_scheduleChangesEx != null && _scheduleChangesEx.Length >= 1
				    ? _scheduleChangesEx[_scheduleChangesEx.Length - 1].Time
				    : DateTime.MinValue))
			{
				changes = await itineraryHistory
					.GetScheduleChangesAsync(context, DateTimeExtensions.MaxUtcTime, out _, ct).ConfigureAwait(false);
				// Cached changes are matched by compare key. ToDictionary throws if two cached
				// changes share a key.
				var changeByPnr= (_scheduleChangesEx ?? Array.Empty<Gds.GdsScheduleChangeEx>()).ToDictionary(x => x.GetCompareKey());
				foreach (var change in changes)
				{
					if (changeByPnr.TryGetValue(change.GetCompareKey(), out var prevChange))
					{
						// Known changes are updated in memory only. Only changes not seen before
						// are saved here.
						prevChange.Time = change.Time;
						prevChange.OldSegments = change.OldSegments;
						prevChange.NewSegments = change.NewSegments;
						prevChange.OldDepartureTime = change.OldDepartureTime;
						prevChange.IsActive = change.IsActive;
					}
					else
					{
						await ObjectFabric.SaveObjectAsync(change, context, false, ct).ConfigureAwait(false);
						_scheduleChangesEx = (_scheduleChangesEx ?? Array.Empty<Gds.GdsScheduleChangeEx>()).Append(change).ToArray();
					}
				}
			}
		}
#endif

		/// <summary>
		/// For Sabre a reference is kept as the part after '*', for Apollo as the part before '@'.
		/// Stored entries still holding the raw separator are dropped first, so only the short form
		/// survives. Example: Sabre "1S*ABC123" is kept as "ABC123".
		/// </summary>
		private static void AddSupplierRefs(GdsEnum gds, List<SupplierRef> existsRefs, IEnumerable<SupplierRef> newRefs, bool actualList)
		{
			if (gds == GdsEnum.Sabre)
				existsRefs.RemoveAll(x => x.Reference.Contains('*'));
			else if (gds == GdsEnum.Apollo)
				existsRefs.RemoveAll(x => x.Reference.Contains('@'));
			// A full list marks every stored reference deleted first, so any reference missing
			// from newRefs stays deleted after the merge.
			if (actualList)
			{
				foreach (var r in existsRefs)
				{
					r.Deleted = true;
				}
			}

			foreach (var newRef in newRefs)
			{
				string compareReference = newRef.Reference;
				if (gds == GdsEnum.Sabre)
				{
					int ix = compareReference.IndexOf('*');
					// For these two systems a reference without its separator is skipped, not
					// added.
					if (ix == -1)
						continue;
					compareReference = compareReference.Substring(ix + 1);
				}
				else if (gds == GdsEnum.Apollo)
				{
					int ix = compareReference.IndexOf('@');
					if (ix == -1)
						continue;
					compareReference = compareReference.Substring(0, ix);
				}
				// If the same code and reference were stored more than once, only the newest by
				// CreateDateTime is updated.
				var oldItem = existsRefs.OrderByDescending(x => x.CreateDateTime).FirstOrDefault(x => x.SupplierCode == newRef.SupplierCode && x.Reference == compareReference);
				if (oldItem != null)
				{
					if (actualList || (newRef.Deleted == false))
						if (oldItem.Deleted ?? false)
							oldItem.Deleted = newRef.Deleted;
				}
				else
					existsRefs.Add(new SupplierRef(newRef.SupplierCode, compareReference, newRef.CreateDateTime, newRef.Deleted));
			}
			// References shorter than 5 characters are dropped at the end, including ones just
			// added.
			existsRefs.RemoveAll(x => x.Reference.Length < 5);
		}

		public GdsFlightSegment[] GetRealFlightSegments(DataContext context, bool considerNdcSegments = false)
		{
			// Informational segments count only when NDC segments are requested and the segment is
			// NDC.
			return GetAllFlightSegments(context)
				.Where(fs => (!fs.IsInformational) || (considerNdcSegments && (fs.IsNdc ?? false))).ToArray();
		}

		public GdsFlightSegment[] GetAllFlightSegments(DataContext context, bool includeMissed = false, bool? departed = null, bool onlyReal = false)
		{
			var fsco = new FlightSegmentsOrderComparer();
			// Ordered by UTC departure, then segment number. Missed segments are left out unless
			// requested; departed false keeps only segments still to depart, true only departed ones;
			// onlyReal leaves out informational segments.
			return GetSegments(context).OfType<GdsFlightSegment>().Where(x => includeMissed || !x.IsMissed)
				.Where(x => departed == null || (x.GetDepartureDateTimeUtc(context) <= UnitTestHelpers.UtcNow) == departed.Value)
				.Where(x => !onlyReal || !x.IsInformational)
				.OrderBy(fs => new FlightSegmentsOrder(fs.GetDepartureDateTimeUtc(context), fs.SegmentNumber), fsco).ToArray();
		}
		
		public async Task<GdsFlightSegment[]> GetAllFlightSegmentsAsync(DataContext context, bool includeMissed, CancellationToken ct)
		{
			var comparer = new FlightSegmentsOrderComparer();
			return (await GetSegmentsAsync(context, ct).ConfigureAwait(false)).OfType<GdsFlightSegment>().Where(x => includeMissed || !x.IsMissed)
				.OrderBy(fs => new FlightSegmentsOrder(fs.GetDepartureDateTimeUtc(context), fs.SegmentNumber), comparer).ToArray();
		}

		public List<GdsSegment> GetSegments(DataContext context)
		{
			if (_segments != null) return _segments;
			List<BackendParameter> searchParameters = new List<BackendParameter> {new BackendParameter("GdsBookingId", Id, BackendParameterCompareEnum.EQ)};
			var segments = new List<GdsSegment>();
			segments.AddRange(ObjectFabric.SearchObjects<GdsFlightSegment>(searchParameters, context, EditMode));
			segments.AddRange(ObjectFabric.SearchObjects<GdsArunkSegment>(searchParameters, context, EditMode));
			segments.AddRange(ObjectFabric.SearchObjects<GdsMiscSegment>(searchParameters, context, EditMode));
			segments.AddRange(ObjectFabric.SearchObjects<GdsHotelSegment>(searchParameters, context, EditMode));
			segments.AddRange(ObjectFabric.SearchObjects<GdsCarSegment>(searchParameters, context, EditMode));
			// OrderBy is stable, so segments with the same number keep the order flight, arunk,
			// misc, hotel, car. The cached list itself is returned, and the async overload shares
			// it.
			_segments = segments.OrderBy(s => s.SegmentNumber).ToList();
			return _segments;
		}

		public async Task<List<GdsSegment>> GetSegmentsAsync(DataContext context, CancellationToken ct, bool includeMissed = true)
		{
			if (_segments != null)
				return includeMissed ? _segments : _segments.Where(x=>!x.IsMissed).ToList();
			var searchParameters = new List<BackendParameter> { new BackendParameter("GdsBookingId", Id, BackendParameterCompareEnum.EQ) };
			var segments = new List<GdsSegment>();
			segments.AddRange(await ObjectFabric.SearchObjectsAsync<GdsFlightSegment>(searchParameters, context, EditMode, ct).ConfigureAwait(false));
			segments.AddRange(await ObjectFabric.SearchObjectsAsync<GdsArunkSegment>(searchParameters, context, EditMode, ct).ConfigureAwait(false));
			segments.AddRange(await ObjectFabric.SearchObjectsAsync<GdsMiscSegment>(searchParameters, context, EditMode, ct).ConfigureAwait(false));
			segments.AddRange(await ObjectFabric.SearchObjectsAsync<GdsHotelSegment>(searchParameters, context, EditMode, ct).ConfigureAwait(false));
			segments.AddRange(await ObjectFabric.SearchObjectsAsync<GdsCarSegment>(searchParameters, context, EditMode, ct).ConfigureAwait(false));
			_segments = segments.OrderBy(s => s.SegmentNumber).ToList();
			return includeMissed ? _segments : _segments.Where(x=>!x.IsMissed).ToList();
		}
	}
}
