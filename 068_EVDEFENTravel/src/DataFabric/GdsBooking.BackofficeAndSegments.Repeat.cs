/*
 * Resolves the booking's back-office identifier, shop, schedule changes, segments, supplier
 * references and tickets. Each is loaded from the object store on first use and cached in a field,
 * and derived values are persisted through Save. GetBackofficeId tries these sources in turn: the
 * stored string, booking remarks matched by configured regexes, then the back-office connector
 * queried by own PNR, split-from PNR and split-to PNR. The BackofficeId and Shop getters open a
 * temporary DataContext to run that same path. SetSegments replaces the cached segments and
 * recomputes the hotel, rental, itinerary and passive flags and the merged supplier references.
 * LoadTickets loads tickets and then runs FillTicketed, which sets Ticketed to the latest issue
 * date.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric;

public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, EVDEFEN.Processor.IProcessingItem // various part file
{
	/// <summary>
	/// Always returns an object, with an empty identifier (built with true) as the last fallback.
	/// Remark and connector lookups run only when no string is stored, or when the stored object is
	/// empty and the booking is under 7 days old. For example, a booking from 3 days ago is looked
	/// up again, but one from 10 days ago with an empty stored id is not.
	/// </summary>
	[MemberNotNull(nameof(_backofficeId))]
	public BackofficeIdentificator GetBackofficeId(DataContext context)
	{
		// When the stored string does not parse in the one-argument form, it is retried as a bare
		// id under the default connector's application name.
		if (_backofficeIdObj is null && !string.IsNullOrWhiteSpace(_backofficeId))
			try
			{
				_backofficeIdObj = new BackofficeIdentificator(_backofficeId);
			}
			catch (Exception)
			{
				_backofficeIdObj = new BackofficeIdentificator(BackofficeAppConnector.Default?.ApplicationName, _backofficeId);
			}
		if (_backofficeId is null || ((_backofficeIdObj?.IsEmpty ?? true) && (UnitTestHelpers.UtcNow - BookDateUtc).TotalDays < 7))
		{
			// Setting through the property also rewrites the stored string. A null result clears
			// both fields, so _backofficeIdObj becomes null and the connector stages below run
			// whatever the booking's age.
			BackofficeId = TryGetBackofficeIdFromRemarks();
			if (_backofficeIdObj?.IsEmpty == false)
			{
				Save(context, EditMode);
				return _backofficeIdObj;
			}

			// The three connector stages repeat the same guard, so a later stage runs only when
			// the earlier ones found nothing; the order is own PNR, then SplitFromPnr, then
			// SplitToPnr.
			var connector = BackofficeAppConnector.Default;
			if ((_backofficeIdObj is null || (_backofficeIdObj.IsEmpty && (UnitTestHelpers.UtcNow - BookDateUtc).TotalDays < 7)) && connector != null)
			{
				var backofficeId = connector.GetBackofficeIdFromPNR(context, PNR, BookDate);
				_logger.Debug("Receive mid-office ID for reservation {Pnr}: {BackOfficeId}", PNR, backofficeId);
				if (backofficeId != null)
				{
					// The returned id is wrapped with the connector's application name and the
					// booking is saved right after each hit.
					BackofficeId = new BackofficeIdentificator(connector.ApplicationName, backofficeId);
					Save(context, EditMode);
				}
			}

			if ((_backofficeIdObj is null || (_backofficeIdObj.IsEmpty && (UnitTestHelpers.UtcNow - BookDateUtc).TotalDays < 7)) && connector != null && !string.IsNullOrWhiteSpace(SplitFromPnr))
			{
				var backofficeId = connector.GetBackofficeIdFromPNR(context, SplitFromPnr, BookDate);
				_logger.Debug("Receive mid-office ID for reservation From Split Pnr {SplitFromPnr} (Own {Pnr}): {BackOfficeId}", SplitFromPnr, PNR, backofficeId);
				if (backofficeId != null)
				{
					BackofficeId = new BackofficeIdentificator(connector.ApplicationName, backofficeId);
					Save(context, EditMode);
				}
			}

			if ((_backofficeIdObj is null || (_backofficeIdObj.IsEmpty && (UnitTestHelpers.UtcNow - BookDateUtc).TotalDays < 7)) && connector != null && !string.IsNullOrWhiteSpace(SplitToPnr))
			{
				var backofficeId = connector.GetBackofficeIdFromPNR(context, SplitToPnr, BookDate);
				_logger.Debug("Receive mid-office ID for reservation From Split to Pnr {SplitToPnr} (Own {Pnr}): {BackOfficeId}", SplitToPnr, PNR, backofficeId);
				if (backofficeId != null)
				{
					BackofficeId = new BackofficeIdentificator(connector.ApplicationName, backofficeId);
					Save(context, EditMode);
				}
			}

		}

		// Parses again because a non-blank string can remain alongside a null or empty object, for
		// instance when the first parse was skipped because an empty object already existed.
		if ((_backofficeIdObj?.IsEmpty ?? true) && !string.IsNullOrWhiteSpace(_backofficeId))
			try
			{
				_backofficeIdObj = new BackofficeIdentificator(_backofficeId);
			}
			catch (Exception)
			{
				_backofficeIdObj = new BackofficeIdentificator(BackofficeAppConnector.Default?.ApplicationName, _backofficeId);
			}

		// Callers check IsEmpty rather than null to learn that nothing was found.
		if (_backofficeIdObj is null)
			_backofficeIdObj = new BackofficeIdentificator(true);
		return _backofficeIdObj;
	}

	/// <summary>
	/// Returns null when Remarks is null or no remark matches any rule; otherwise the id comes from
	/// the named group "boid" and the connector from the rule's ConnectorName.
	/// </summary>
	private BackofficeIdentificator TryGetBackofficeIdFromRemarks()
	{
		// The rule list is read from settings once and then kept in the field for later calls.
		if (backofficeBookingRemarkRegEx == null)
		{
			backofficeBookingRemarkRegEx = GDSCommonSettings.BackofficeReferenceRegexRules;
		}
		if (Remarks != null)
		{
			foreach (var remark in Remarks)
			{
				// The outer loop is over remarks, so the first remark that matches any rule
				// decides, and rule order only matters within that remark.
				var detectionRule = backofficeBookingRemarkRegEx.FirstOrDefault(x => x.RegexRule.IsMatch(remark));
				if (detectionRule != null)
				{
					return new BackofficeIdentificator(detectionRule.ConnectorName, detectionRule.RegexRule.Match(remark).Groups["boid"].Value);
				}
			}
		}
		return null as BackofficeIdentificator;
	}

	/// <summary>
	/// Reading this can run a full GetBackofficeId resolution in its own DataContext, including
	/// connector calls and saves, when no string is stored yet.
	/// </summary>
	public BackofficeIdentificator BackofficeId
	{
		get
		{
			if (_backofficeIdObj?.IsEmpty ?? true)
			{
				if (_backofficeId == null)
				{
					using var tmpCtx = new DataContext();
					GetBackofficeId(tmpCtx);
				}

				// A non-blank string still paired with an empty object is parsed here; a parse
				// failure is only logged, and the field is returned as it stands.
				if (!string.IsNullOrWhiteSpace(_backofficeId))
				{
					if (_backofficeIdObj?.IsEmpty ?? true)
					{
						try
						{
							BackofficeId = new BackofficeIdentificator(_backofficeId);
						}
						catch (Exception ex)
						{
							_logger.Warning(ex, "BackofficeId Get exception");
						}
					}
				}
				else
				{
					// A blank string becomes an empty identifier, and the setter also stores that
					// identifier's StoreFormat.
					BackofficeId = new BackofficeIdentificator(true);
				}
			}

			return _backofficeIdObj;
		}
		set
		{
			// Object and string form are kept in step; assigning null clears both.
			_backofficeIdObj = value;
			_backofficeId = value?.StoreFormat;
		}
	}

	/// <summary>
	/// A null _shopId means not looked up yet, while Guid.Empty means looked up and nothing found,
	/// so the connector is asked at most once until the field is reset.
	/// </summary>
	public Shop GetShop(DataContext context)
	{
		if (_shopId is null)
		{
			var backofficeId = GetBackofficeId(context);
			if (backofficeId != null && backofficeId.Connector != null)
			{
				// The shop comes from the connector attached to the resolved identifier, and its
				// id is saved with the booking.
				var shop = backofficeId.Connector.GetBookingShop((context), backofficeId.Id, false);
				if (shop != null)
				{
					_shopId = shop.ShopId;
					Save(context, EditMode);
					return shop;
				}
			}

			_shopId = Guid.Empty;
		}

		// Later calls load the shop by the stored id instead of going through the connector.
		return _shopId != Guid.Empty ? Shop.Get((context), _shopId.Value, false) : null;
	}

	public Shop Shop
	{
		get
		{
			// A known no-shop result returns without opening a context. The setter stores only the
			// id, so assigning null returns the field to the not-looked-up state.
			if (_shopId == Guid.Empty) return null;
			using var context = new DataContext();
			return GetShop(context);
		}
		set => _shopId = value?.ShopId;
	}

	/// <summary>
	/// Loads by GdsBookingId once; later calls reuse the array even when given a different context.
	/// </summary>
	[MemberNotNull(nameof(_scheduleChangesEx))]
	private void EnsureScheduleChangesLoaded(DataContext context)
	{
		if (_scheduleChangesEx is null)
		{
			var parameters = new List<BackendParameter> { new BackendParameter("GdsBookingId", Id, BackendParameterCompareEnum.EqualsT) };
			_scheduleChangesEx = ObjectFabric.SearchObjects<GdsScheduleChangeEx>(parameters, context, EditMode).ToArray();
		}
	}

	public EVDEFEN.Travel.DataFabric.Gds.GdsScheduleChangeEx[] GetScheduleChangesEx(DataContext context, bool onlyActive = false, bool showManualChanges = false, bool showYKchanges = false)
	{
		if (_scheduleChangesEx is null) EnsureScheduleChangesLoaded(context);

		// Example with all flags false: keeps changes whose IsManualChange is false or null and
		// where no old or new segment has "YK" as old or new status; null segment lists pass. The
		// results are sorted by OldDepartureTime.
		return _scheduleChangesEx.Where(chg => (!onlyActive || chg.IsActive)
			&& (showManualChanges || !(chg.IsManualChange ?? false))
			&& (showYKchanges
				|| (chg.OldSegments?.All(x => x.OldStatus != "YK" && x.NewStatus != "YK") ?? true)
				&& (chg.NewSegments?.All(x => x.OldStatus != "YK" && x.NewStatus != "YK") ?? true)))
			.OrderBy(x => x.OldDepartureTime)
			.ToArray();
	}

	/// <summary>
	/// Reads changes from ItineraryHistory up to beforeTimeUtc instead of the cached array, with
	/// the same filters and order; returns null when there is no history.
	/// </summary>
	public EVDEFEN.Travel.DataFabric.Gds.GdsScheduleChangeEx[] GetScheduleChangesEx(DataContext context, bool onlyActive, DateTime beforeTimeUtc, bool showManualChanges = false, bool showYKchanges = false)
	{
		var hist = ItineraryHistory;
		return hist?.GetScheduleChanges(context, beforeTimeUtc, out _).Where(chg => (!onlyActive || chg.IsActive)
			&& (showManualChanges || !(chg.IsManualChange ?? false))
			&& (showYKchanges
				|| (chg.OldSegments?.All(x => x.OldStatus != "YK" && x.NewStatus != "YK") ?? true)
				&& (chg.NewSegments?.All(x => x.OldStatus != "YK" && x.NewStatus != "YK") ?? true)))
			.OrderBy(x => x.OldDepartureTime)
			.ToArray();
	}

	/// <summary>
	/// For a new history, the id is taken from the stored history found by this booking's id, so
	/// that search is expected to return a record.
	/// </summary>
	public async Task SetItineraryHistoryAsync(DataContext context, ItineraryHistory itineraryHistory, CancellationToken ct)
	{
		long id;
		if (!itineraryHistory.IsNew)
		{
			id = itineraryHistory.ItineraryHistoryObjId;
		}
		else
		{
			var itineraryHistory1 = await BrivoLio.ObjectFabric.SearchObjectAsync<ItineraryHistory>([new BackendParameter(nameof(GdsBooking) + nameof(Id), Id)], context, false, ct).ConfigureAwait(false);
			id = itineraryHistory1.ItineraryHistoryObjId;
		}

		ItineraryHistory = itineraryHistory;
		var parameters = new List<BackendParameter>(2)
		{
			new BackendParameter(nameof(GdsBooking) + nameof(Id), Id),
			new BackendParameter(nameof(PersistentObjectView.ItineraryHistoryObjId), id)
		};
		// Writes the link through the named backend command, after the property already points at
		// the new history.
		await ExecuteAsync("UpdateGdsBookingItineraryHistoryObjId", parameters, context, ct).ConfigureAwait(false);
	}

	/// <summary>
	/// Merges newRefs into existsRefs in place. For Amadeus, stored refs containing '*' are dropped
	/// and new refs keep only the text after '*', so "XX*ABC123" gives "ABC123". For Sabre, stored
	/// refs containing '@' are dropped and the text before '@' is kept, so "ABC123@XX" gives
	/// "ABC123". New refs without the separator are skipped.
	/// </summary>
	static void AddSupplierRefs(GdsEnum gds, List<SupplierRef> existsRefs, IEnumerable<SupplierRef> newRefs, bool actualList)
	{
		if (gds == GdsEnum.Amadeus)
			existsRefs.RemoveAll(x => x.Reference.Contains('*'));
		else if (gds == GdsEnum.Sabre)
			existsRefs.RemoveAll(x => x.Reference.Contains('@'));

		// With a full current list, every stored ref starts as deleted, so only refs that are
		// still present get revived below.
		if (actualList)
			foreach (var e in existsRefs)
				e.Deleted = true;

		foreach (var newRef in newRefs)
		{
			string reference = newRef.Reference;
			if (gds == GdsEnum.Amadeus)
			{
				int extraPos = reference.IndexOf('*');
				if (extraPos == -1) continue;
				reference = reference.Substring(extraPos + 1);
			}
			else if (gds == GdsEnum.Sabre)
			{
				int extraPos = reference.IndexOf('@');
				if (extraPos == -1) continue;
				reference = reference.Substring(0, extraPos);
			}

			// Matches on supplier code and cleaned reference, taking the newest by CreateDateTime.
			var exists = existsRefs
				.OrderByDescending(x => x.CreateDateTime).FirstOrDefault(x =>
				x.SupplierCode == newRef.SupplierCode &&
				x.Reference == reference);
			if (exists != null)
			{
				// Only a deleted match is updated; a live match stays live even when the new ref
				// is marked deleted.
				if ((actualList || newRef.Deleted == false) && exists.Deleted == true)
					exists.Deleted = newRef.Deleted;
				continue;
				// skip existing with same ref and code
			}
			existsRefs.Add(new SupplierRef(newRef.SupplierCode, reference, newRef.CreateDateTime, newRef.Deleted));
		}
		// Refs shorter than 5 characters, such as "AB12", are removed after merging.
		existsRefs.RemoveAll(x => x.Reference.Length < 5);
	}

	public GdsFlightSegment[] GetRealFlightSegments(DataContext context, bool considerNdcSegments = false)
	{
		// Informational segments are excluded unless considerNdcSegments is set and IsNdc is true.
		return GetAllFlightSegments(context).Where(fs => !fs.IsInformational || (considerNdcSegments && (fs.IsNdc??false) == true)).ToArray();
	}

	public GdsFlightSegment[] GetAllFlightSegments(DataContext context, bool includeMissed = false)
	{
		var FlightSegmentsOrderComparer = new FlightSegmentsOrderComparer();
		// Orders by UTC departure time and then segment number through
		// FlightSegmentsOrderComparer.
		return GetSegments(context).OfType<GdsFlightSegment>().Where(x => includeMissed || !x.IsMissed).OrderBy(fs => new FlightSegmentsOrder(fs.GetDepartureDateTimeUtc(context), fs.SegmentNumber), FlightSegmentsOrderComparer).ToArray();
	}

	/// <summary>
	/// Loads the five segment types separately and caches them ordered by SegmentNumber; the cache
	/// is not refreshed after that.
	/// </summary>
	public List<GdsSegment> GetSegments(DataContext context)
	{
		if (_segments != null)
			return _segments;

		var parameters = new List<BackendParameter> { new BackendParameter("GdsBookingId", Id, BackendParameterCompareEnum.EqualsT) };
		var lst = new List<GdsSegment>();
		lst.AddRange(ObjectFabric.SearchObjects<GdsFlightSegment>(parameters, context, EditMode));
		lst.AddRange(ObjectFabric.SearchObjects<GdsArunkSegment>(parameters, context, EditMode));
		lst.AddRange(ObjectFabric.SearchObjects<GdsMiscSegment>(parameters, context, EditMode));
		lst.AddRange(ObjectFabric.SearchObjects<GdsHotelSegment>(parameters, context, EditMode));
		lst.AddRange(ObjectFabric.SearchObjects<GdsCarSegment>(parameters, context, EditMode));
		this._segments = lst.OrderBy(s => s.SegmentNumber).ToList();
		return _segments;
	}

	public void SetSegments(IEnumerable<GdsSegment> segments)
	{
		_segments = new(segments);
		HasHotel = _segments.Any(x => !x.IsMissed && x is GdsHotelSegment);
		HasRent = _segments.Any(x => !x.IsMissed && x is GdsCarSegment);
		var flights = _segments.OfType<GdsFlightSegment>().ToArray();
		// HasItinerary is false when there are no flights or every flight is missed.
		if (flights.Length == 0 || flights.All(x => x.IsMissed))
		{
			HasItinerary = false;
			Logger.Debug("SetSegments: {Pnr} has no itinerary", PNR);
		}
		else
			HasItinerary = true;
		
		// An empty list returns before the supplier-ref merge, leaving SupplierRefs unchanged.
		if (_segments.Count <= 0) return;
		foreach (var f in flights)
			if (f.MarketingCarrierCode == "YY" || f.Status == "YK")
			{
				f.IsPassive = true;
				_logger.Debug("Set segment as Passive: {Segment}", f.ToString());
			}

		var newRefs = SupplierRefs?.ToList() ?? [];
		// Builds one ref per flight with a non-blank SupplierRef, keyed by marketing carrier. A
		// ref is flagged deleted when its flight is missed or its status is not in
		// ActualStatusCodes, and duplicates are removed by ToString.
		var actRefs = _segments.OfType<GdsFlightSegment>()
			.Select(x => !string.IsNullOrWhiteSpace(x.SupplierRef) 
			? new SupplierRef(x.MarketingCarrierCode, x.SupplierRef, null, 
				x.IsMissed || EVDEFEN.Travel.DataFabric.Gds.GdsScheduleChangeEx.ActualStatusCodes.All(s => s != x.Status)) : null)
			.OfType<SupplierRef>()
			.DistinctBy(x => x.ToString());
		// Passing true as actualList means stored refs no longer backed by any flight end up
		// marked deleted.
		AddSupplierRefs(GdsType, newRefs, actRefs, true);
		SupplierRefs = newRefs.ToArray();
	}

	/// <summary>
	/// Each changed ticket is saved at once. Unlike the async version, exchanged ticket numbers are
	/// not processed here.
	/// </summary>
	private void FillTicketed(DataContext context)
	{
		DateTime? tktd = null;
		if (_tickets != null)
		{
			foreach (var tkt in _tickets)
			{
				tkt.SetGdsBooking(context, this);
				// A ticket is tied to a split only when a split or Eltatra context exists and
				// its passenger is deleted; it is then flagged and given the "split" pax index.
				if (!tkt.IsDeletedFromPnr && _passengers?.Length > 0 && (SplitFacts?.Length > 0 || SplitFromPnr != null || GdsType.IsEltatraGds()) && tkt.GetPassenger(context, this)?.IsDeleted == true)
				{
					_logger.Information("Mark ticket tiny {TicketNo} as IsDeletedFromPnr", tkt.TicketNo);
					tkt.IsDeletedFromPnr = true;
					tkt.PaxIndex = "split";
					tkt.Save(context, false);
				}
			}
			// Takes the latest Issued among tickets not deleted from the PNR and normalises it;
			// the result is null when there is none. The booking is saved only when the value
			// changes.
			tktd = _tickets.Where(x => !x.IsDeletedFromPnr && x.Issued != null).MaxBy(x => x.Issued)?.Issued;
			if (tktd != null)
				tktd = DateTimeHelper.UtcZeroTimeAsUnspecifiedKind(tktd.Value);
		}
		if (Ticketed != tktd)
		{
			Ticketed = tktd;
			Save(context, EditMode);
		}
	}

	public async Task FillTicketedAsync(DataContext context, CancellationToken ct)
	{
		DateTime? ticketed = null;

		if (_tickets != null)
		{
			foreach (var tkt in _tickets)
			{
				await tkt.SetGdsBookingAsync(context, this, ct).ConfigureAwait(false);
				bool needSave = false;
				if (!tkt.IsDeletedFromPnr && _passengers?.Length > 0 && (SplitFacts?.Length > 0 || SplitFromPnr != null || GdsType.IsEltatraGds()) &&
					(await tkt.GetPassengerAsync(context, this, ct).ConfigureAwait(false))?.IsDeleted == true)
				{
					_logger.Information("Mark ticket tiny {TicketNo} as IsDeletedFromPnr", tkt.TicketNo);
					tkt.IsDeletedFromPnr = true;
					tkt.PaxIndex = "split";
					needSave = true;
				}

				if (!string.IsNullOrWhiteSpace(tkt.ExchangedTicketNumbers))
				{
					// The numbers are comma-separated and matched exactly against this booking's
					// tickets. Only a ticket with no Exchanged value yet receives this ticket's
					// issue date and issuer, so the first exchanging ticket wins.
					var numbers = tkt.ExchangedTicketNumbers.Split(',');
					foreach (var number in numbers)
					{
						var exchanged = _tickets.FirstOrDefault(x => x.TicketNo == number);
						if (exchanged != null && exchanged.Exchanged == null)
						{
							exchanged.Exchanged = tkt.Issued;
							exchanged.ExchangedBy = tkt.Issuer;
							await exchanged.SaveAsync(context, false, ct).ConfigureAwait(false);
						}
					}
				}

				// The current ticket is saved here once when the split step changed it.
				if (needSave)
					await tkt.SaveAsync(context, false, ct).ConfigureAwait(false);
			}

			ticketed = _tickets.Where(x => !x.IsDeletedFromPnr && x.Issued != null).MaxBy(x => x.Issued)?.Issued;
			if (ticketed != null)
				ticketed = DateTimeHelper.UtcZeroTimeAsUnspecifiedKind(ticketed.Value);
		}
		if (Ticketed != ticketed)
		{
			Ticketed = ticketed;
			await SaveAsync(context, EditMode, ct).ConfigureAwait(false);
		}
	}

	[MemberNotNull(nameof(_tickets))]
	private void LoadTickets(DataContext context)
	{
		// Tickets are ordered by TicketNo ascending. The FillTicketed call that follows can save
		// both tickets and the booking while they load.
		List<BackendParameter> parameters = new List<BackendParameter> {
			new BackendParameter("GdsBookingId", this.Id, BackendParameterCompareEnum.EqualsT),
			new BackendParameter("TicketNo", "ASC", BackendParameterCompareEnum.Ordered)
		};
		_tickets = ObjectFabric.SearchObjects<GdsTicketTiny>(parameters, context, EditMode).ToArray();
		FillTicketed(context);
	}
}
