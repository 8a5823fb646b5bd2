/*
 * Finds cached GDS bookings by record locator and maintains a booking's split facts, optional
 * services, EMDs and per-passenger baggage allowances. GetBookingAsync tries a PNR-only search
 * when no GDS type is given; otherwise it runs a newest-first search unless fresh data is
 * required, then falls back to loading by an encoded id. Optional services are cached in
 * _optionalServices and read or replaced under _propertyLock. After replacing them,
 * SetOptionalServices pushes service data onto linked EMDs, recomputes EMD and service totals,
 * rebuilds extra baggage for every passenger and segment pair, and fills EMD commercial names.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

using Serilog;

using BelbeRix;
using BrivoLio;
using EVDEFEN.Security;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Comparer;


namespace EVDEFEN.Travel.DataFabric {
	/// <summary>
	/// Represents PNR from GDS
	/// </summary>
	public sealed partial class GdsBooking: GdsPersistentObject, IDataContextToken, IProcessingItem {
		/// <summary>
		/// Search cached PNR in DataFabric GdsTypes cache first
		/// </summary>
		/// <param name="gdsType">To limit result by specific GDS type. Set <see cref="GdsEnum.None"/> to search in any GDS.</param>
		/// <param name="pnr">Record locator to search.</param>
		/// <param name="bookDate">Date of record creation (booking).</param>
		/// <param name="homePcc">Home agency who made a booking. <c>null</c> if current.</param>
		/// <returns>If not found - <c>null</c>.</returns>
		public static async Task<GdsBooking> GetBookingAsync(DataContext context, GdsEnum gdsType, string pnr, DateTime? bookDate, bool editMode, CancellationToken ct, string homePcc = null) {
			// A null or blank locator returns null before any store access.
			if (string.IsNullOrWhiteSpace(pnr)) return null;

			if (gdsType == GdsEnum.None) {
				// With no GDS type, every stored booking whose id starts with the PNR is a
				// candidate, ordered newest BookDateTime first.
				IList<GdsBooking> results = await FindByPnrInDbAsync(context, pnr, editMode, ct).ConfigureAwait(false);
				if (results.Count == 1) return results[0];

				if (results.Count == 0) return null;

				// Several hits from a single GDS type return the first, which is the newest by the
				// query order; hits spread over different GDS types are ambiguous and give null.
				if (results.Select(x => x.GdsType).Distinct().Count() == 1) return results.First();

				return null;
			}

			//Cached entry could be too old.
			if (!context.UseFreshData() || context.UseFastRead()) {
				// This search runs only when the context does not demand fresh data or asks for a
				// fast read, and returns at most one row, the latest BookDate.
				var searchParameters = new List<BackendParameter>{
					new BackendParameter("GDS", gdsType),
					new BackendParameter(nameof(PNR), pnr),
					new BackendParameter(nameof(BookDate), "DESC", BackendParameterCompareEnum.OrderBy),
					new BackendParameter(null, 1, BackendParameterCompareEnum.LimitTop)
				};

				//They have own verification algorithm,
				//produced internally session for each home PCC will be stored in cache with the same key.
				if (gdsType.IsEltatraGds() && !string.IsNullOrWhiteSpace(homePcc)) searchParameters.Add(new BackendParameter(nameof(HomePCC), homePcc));

				GdsBooking book = ObjectFabric.SearchObjects<GdsBooking>(searchParameters, context, editMode).FirstOrDefault();

				if (book != null) return book;
			}

			// Fallback when the search is skipped or finds nothing: the id built from PNR, booking
			// date, GDS type and home PCC is loaded directly.
			string bookId = EncodeId(pnr, bookDate, gdsType, homePcc);

			return await ObjectFabric.GetObjectAsync<GdsBooking>(bookId, context, editMode, ct: ct);
		}

		/// <summary>
		/// Searches cached PNR in all GDS
		/// </summary>
		/// <returns>List will be empty if no any records found.</returns>
		public static IList<GdsBooking> FindByPnrInDb(DataContext context, string pnr, bool editMode) {
			// The locator is upper-cased so it matches however the caller typed it.
			pnr = pnr.ToSafeUpper();

			var result = new List<GdsBooking>();
      var searchParameters = new List<BackendParameter>();
			// Each GDS type is queried separately, so a failure in one type is logged and skipped
			// and the result may be partial rather than failing as a whole.
			foreach (GdsEnum gds in GdsBackendBase.PossibleGdsTypes) {
				if (gds == GdsEnum.None) continue;
				try {
					// The parameter list is reused across iterations, so it must be emptied before
					// each type's criteria are added.
					searchParameters.Clear();
					searchParameters.Add(new BackendParameter("GDS", gds));
					searchParameters.Add(new BackendParameter(nameof(PNR), pnr));
					IEnumerable<GdsBooking> cachedGdsBookings = ObjectFabric.SearchObjects(typeof(GdsBooking), searchParameters, context, editMode).OfType<GdsBooking>();
					result.AddRange(cachedGdsBookings);
				}
				catch (Exception combindError) {
					Log.ForContext<GdsBooking>().Warning(combindError, "FindByPNR gdsType={Gds} pnr={Pnr}", gds, pnr);
				}
			}

			// Sort so newest item comes first
			result.Sort((x, y) => DateTime.Compare(y.BookDateUtc, x.BookDateUtc));

			// Sorted newest BookDateUtc first, so index 0 is the most recent booking.
			return result;
		}
		/// <summary>
		/// Async variant that uses one LIKE query on GdsBookingId, e.g. locator "ABC123" matches
		/// any id starting with "ABC123", ordered newest BookDateTime first.
		/// </summary>
		public static async Task<IList<GdsBooking>> FindByPnrInDbAsync(DataContext context, string pnr, bool editMode, CancellationToken ct) {
			pnr = pnr.ToSafeUpper();

			// The caller's cache hint is saved, forced to Neutral for the search, and restored in
			// the finally block even when the search throws or is cancelled.
			CacheUseHint cacheUse = context.CacheUse;
			try {
				context.CacheUse = CacheUseHint.Neutral;
				var searchParameters = new List<BackendParameter>{
				new BackendParameter("GdsBookingId", pnr + '%', BackendParameterCompareEnum.Like),
				new BackendParameter(nameof(BookDateTime), "DESC", BackendParameterCompareEnum.OrderBy),
			};
				try {
					return await ObjectFabric.SearchObjectsAsync<GdsBooking>(searchParameters, context, editMode, ct).ConfigureAwait(false);
				}
				catch (Exception combindError) {
					// Any exception, cancellation included, is logged and turns into an empty list
					// instead of propagating.
					Log.ForContext<GdsBooking>().Warning(combindError, "FindByPNR pnr={Pnr}", pnr);
				}

				return new List<GdsBooking>();
			}
			finally {
				context.CacheUse = cacheUse;
			}
		}

		/// <remarks>This value is used for search only and can't be set.</remarks>
		[DbBackendColumn(MaxLength = 15, Order = 1050)]
		[DataMember]
		public string Journey {
			// With departure "AAA", destination "BBB" and end route "BBB" the value is "AAA-BBB";
			// if the end route is "CCC" it becomes "AAA-BBB-CCC".
			get {
				if (DestinationCode == EndRouteCode) return $"{DepartureCode}-{DestinationCode}";

				return $"{DepartureCode}-{DestinationCode}-{EndRouteCode}";
			}
			// The empty setter lets the value be written as a column while anything loaded back is
			// discarded, since the getter always derives it.
			private set { }
		}

		[DbBackendColumn(MaxLength = 150, Order = 1051)]
		[DataMember]
		public string Route { get; set; }

		[DbBackendColumn("SplitFrom", MaxLength = 15, Order = 1052)]
		[DataMember]
		public string SplitFromPnr { get; set; }

		/// <summary>
		/// Legacy column kept private so it stays mapped while split targets live in SplitFacts.
		/// </summary>
		[Obsolete("Use SplitFacts")]
		[DbBackendColumn("SplitTo", MaxLength = 15, Order = 1053)]
		private string SplitToPnr { get; set; }

		[DbBackendColumn(DateTimeKindProcessing = DateTimeKindProcessingEnum.KindOfProperty, Order = 1054)]
		[DataMember]
		public DateTime? SplitDate {
			get => _splitDate;
			set {
				_splitDate = value;
				// A split date later than BookDateUtc advances BookDateUtc to it; SpecifyKind
				// relabels the kind as UTC without shifting the clock time, and a null date
				// compares false and changes nothing.
				if (_splitDate > BookDateUtc) BookDateUtc = _splitDate.Value.Kind == DateTimeKind.Utc ? _splitDate.Value : DateTime.SpecifyKind(_splitDate.Value, DateTimeKind.Utc);
			}
		}

		[DbBackendColumn(Order = 1055)]
		[DataMember]
		public string SplitBy { get; set; }

		[DbBackendColumn("SplitFacts", Order = 1056)]
		public string SplitFactsJson {
			get {
				// No facts are stored as a null column instead of an empty JSON array.
				if (SplitFacts.Length == 0) return null;

				return JsonHelper.ObjectToJson(SplitFacts, JsonHelper.CompactSerializerSettings);
			}
			set {
				// Blank JSON, or JSON that deserializes to null, leaves SplitFacts as an empty
				// array rather than null, so Length checks elsewhere are safe.
				if (string.IsNullOrWhiteSpace(value)) SplitFacts = Array.Empty<SplitFact>();
				else {
					SplitFacts = JsonHelper.JsonToObject<SplitFact[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<SplitFact>();
					if (SplitFacts.Length == 0) return;

					foreach (SplitFact fact in SplitFacts) {
						if (!fact.SplitTime.HasValue) continue;
						DateTime newValue = fact.SplitTime.Value;
						// Times already marked UTC or lying exactly at midnight are kept as read;
						// any other time is relabelled as UTC.
						if (newValue.Kind == DateTimeKind.Utc || newValue.TimeOfDay == TimeSpan.Zero) continue;

						newValue = newValue.SetKind(DateTimeKind.Utc);
						fact.SplitTime = newValue;
					}
				}
			}
		}

		/// <summary>
		/// Facts are keyed by SplitTo: a new target is appended, while for an existing one the time
		/// is replaced only if the old time is missing or differs and sits at midnight. E.g. stored
		/// 00:00 and incoming 14:30 gives 14:30, but stored 14:30 and incoming 16:00 keeps 14:30.
		/// </summary>
		public void AddSplitFact(SplitFact fact) {
			if (SplitFacts.Length > 0) {
				var factObj = SplitFacts.FirstOrDefault(x => x.SplitTo == fact.SplitTo);
				if (factObj == null) SplitFacts = SplitFacts.Concat(new[] { fact }).ToArray();
				else {
					if (fact.SplitTime != null && (factObj.SplitTime == null || (factObj.SplitTime.Value != fact.SplitTime.Value && factObj.SplitTime.Value.TimeOfDay == TimeSpan.Zero))) factObj.SplitTime = fact.SplitTime;
				}
			}
			else SplitFacts = new[] { fact };
		}

		/// <summary>
		/// Services load on first call or when dropCache is set; the save flag is cleared because
		/// the loaded set matches the store. With showMissed the cached array itself is returned,
		/// otherwise a filtered copy.
		/// </summary>
		public GdsOptionalService[] GetOptionalServices(DataContext context, bool dropCache = false, bool showMissed = true) {
			_propertyLock.Wait();
			try {
				if (dropCache) _optionalServices = null;

				if (_optionalServices == null) {
					_optionalServices = GdsOptionalService.GetServices(context, Id);
					_saveOptionalServices = false;
				}

				return showMissed ? _optionalServices : _optionalServices.Where(x => !x.IsMissed).ToArray();
			}
			finally {
				_propertyLock.Release();
			}
		}
		/// <summary>
		/// Same lazy load as the synchronous version, but waiting for the lock honours the
		/// cancellation token.
		/// </summary>
		public async Task<GdsOptionalService[]> GetOptionalServicesAsync(DataContext context, bool showMissed, CancellationToken ct, bool dropCache = false) {
			await _propertyLock.WaitAsync(ct).ConfigureAwait(false);
			try {
				if (dropCache) _optionalServices = null;

				if (_optionalServices == null) {
					var data = await GdsOptionalService.GetServicesAsync(context, Id, ct).ConfigureAwait(false);
					_optionalServices = data;
					_saveOptionalServices = false;
				}

				return showMissed ? _optionalServices : _optionalServices.Where(x => !x.IsMissed).ToArray();
			}
			finally {
				_propertyLock.Release();
			}
		}

		public void SetOptionalServices(DataContext context, IEnumerable<GdsOptionalService> gdsOptionalServices) {
			_propertyLock.Wait();
			try {
				// An array is kept as given, any other sequence is copied, and null becomes an
				// empty array; the save flag marks the set as pending.
				_optionalServices = gdsOptionalServices as GdsOptionalService[] ?? gdsOptionalServices?.ToArray() ?? Array.Empty<GdsOptionalService>();
				_saveOptionalServices = true;

				//Save immediately if booking was stored into DB.
				if (HasDbRecord) {
					// The pending flag is cleared only when the aggregated save succeeds; a
					// booking without a DB record keeps it set.
					if (SaveAggregated(new[] { typeof(GdsOptionalService) }, _optionalServices, context, true)) _saveOptionalServices = false;
				}
			}
			finally {
				_propertyLock.Release();
			}

			//Copy optional service attributes to EMDs while the EMD<->Service link is fresh
			var services = _optionalServices.Where(x => !x.IsMissed && string.IsNullOrWhiteSpace(x.EmdNumbersString)).ToArray();
			// Non-missed services are split into those without EMD numbers, priced as other
			// services, and those tied to EMDs.
			var linkedServices = _optionalServices.Where(x => !x.IsMissed && !string.IsNullOrWhiteSpace(x.EmdNumbersString)).ToArray();
			//Preload relevant EMDs in one shot to avoid N+1 round-trips per service
			GdsEmd[] allEmds = GetEmds(context);
			// Distinct EMD numbers named by linked services are resolved against the booking's
			// EMDs; numbers with no matching EMD are dropped by OfType.
			GdsEmd[] emds = linkedServices.SelectMany(x => x.EmdNumbers).Distinct().Select(x => allEmds.FirstOrDefault(e => e.EmdNumber == x)).OfType<GdsEmd>().ToArray();
			foreach (GdsEmd emd in emds) {
				// EMDs that already carry both RFIC code and subcode are left untouched and are
				// not re-saved.
				if (!string.IsNullOrWhiteSpace(emd.RficCode) && !string.IsNullOrWhiteSpace(emd.RficSubcode)) continue;

				// The first linked service that lists this EMD number supplies the missing values.
				GdsOptionalService optionalService = linkedServices.FirstOrDefault(x => x.HasEmd(emd.EmdNumber));
				if (optionalService == null) continue;

				emd.RficCode = optionalService.RficCode;
				emd.RficSubcode = optionalService.RficSubcode;
				if (string.IsNullOrWhiteSpace(emd.PaxIndex)) emd.AddPaxReference(optionalService.PaxIndex);
				if ((emd.Coupons == null || emd.Coupons.Length == 0) && optionalService.Coupons?.Length > 0) {
					emd.Coupons = optionalService.Coupons;
				}
				// Prices are copied only when the EMD's own price is null or zero, so existing
				// amounts win.
				if (emd.BasePrice == null || emd.BasePrice.IsZero) emd.BasePrice = optionalService.BasePrice;
				if (emd.Taxes == null || emd.Taxes.IsZero) emd.Taxes = optionalService.Taxes;
				if (emd.TotalPrice == null || emd.TotalPrice.IsZero) emd.TotalPrice = optionalService.TotalPrice;

				emd.Save(context, emd.EditMode);
			}

			//Calculate total EMD price
			CurrentEmdValue = emds.Length == 0 ? MoneyValue.Empty : emds.Where(x => x.IsActual).Sum(x => x.TotalPrice ?? MoneyValue.Empty);

			//Calculate total of other services
			CurrentOptionalServicesValue = services.Length == 0 ? MoneyValue.Empty : services.Sum(x => x.TotalPrice ?? MoneyValue.Empty);

			//Modify pax baggage - 6K service could arrive before segment
			List<PassengerBaggage> baggageMaps = GetAllBaggage(context, true).ToList();
			// Every passenger and segment combination gets a baggage map; missing ones are
			// created, keyed by booking id, passenger index and a hash of the segment descriptor.
			List<PaxOnSegment> pxSegmentMap = PaxOnSegment.GetAllCombinations(context, this, null);
			foreach (PaxOnSegment pxSegToFind in pxSegmentMap) {
				PassengerBaggage map = baggageMaps.FirstOrDefault(x => x.EqualPaxSegment(pxSegToFind));
				if (map == null) {
					map = new PassengerBaggage(Id, pxSegToFind.PaxIndex, pxSegToFind.SegmentDescriptor.GetStringHash());
					baggageMaps.Add(map);
				}

				// Only live baggage or carry-on EMDs that are not missed or voided and belong to
				// this passenger and segment feed the EMD branch below.
				GdsEmd[] segmentEmds = emds.Where(x => !x.IsMissed && !x.Voided.HasValue && x.GetOptionalServiceType() is OptionalServiceTypeEnum.Baggage or OptionalServiceTypeEnum.CarryOn && x.SamePaxAndSegment(pxSegToFind)).ToArray();
				if (segmentEmds.Length == 0) {
					// Without such EMDs, non-missed, non-declined services with RficCode "C" on
					// this passenger and segment supply the allowance instead.
					IEnumerable<GdsOptionalService> noEmdServices = _optionalServices.Where(x => !x.IsMissed && x.RficCode == "C" && x.SamePaxAndSegment(pxSegToFind) && x.Status != GdsOptionalServiceStatusEnum.Declined);
					foreach (GdsOptionalService service in noEmdServices) {
						// A service contributes only if one of its coupons matches this segment.
						GdsOptionalServiceCoupon svcCpn = service.Coupons.FirstOrDefault(x => x.Equals(pxSegToFind.SegmentDescriptor));
						if (svcCpn == null) continue;

						BaggagePiece[] mixedPieces = service.GetBaggagePieces(context) ?? Array.Empty<BaggagePiece>();
						if (map.ExtraBaggage == null || map.ExtraBaggage.Length == 0) {
							map.ExtraBaggage = new[] { new ExtraBaggageAllowance(mixedPieces, svcCpn.EmdNo, Convert.ToByte(svcCpn.Number)) };
						}
						else {
							// An allowance without an EMD number and the same coupon number is
							// merged: pieces equal in description type and by Same are skipped,
							// the rest appended, and the allowance is no longer missed.
							// Convert.ToByte throws if the coupon number does not fit a byte.
							ExtraBaggageAllowance bagParam = map.ExtraBaggage.FirstOrDefault(x => x.EmdNumber == null && x.EmdCoupon == Convert.ToByte(svcCpn.Number));
							if (bagParam == null) {
								map.ExtraBaggage = map.ExtraBaggage.Concat(new[] { new ExtraBaggageAllowance(mixedPieces, svcCpn.EmdNo, Convert.ToByte(svcCpn.Number)) }).ToArray();
							}
							else {
								var pieces = new List<BaggagePiece>(bagParam.BaggagePieces);
								foreach (BaggagePiece newPiece in mixedPieces) {
									if (pieces.Any(x => x.BagDescriptionType.GetValueOrDefault() == newPiece.BagDescriptionType.GetValueOrDefault() && x.Same(newPiece))) continue;

									pieces.Add(newPiece);
								}
								bagParam.BaggagePieces = pieces.ToArray();
								bagParam.IsMissed = false;
							}
						}
					}
				}

				foreach (GdsEmd emd in segmentEmds) {
					// An EMD contributes only through its coupon for this segment.
					GdsOptionalServiceCoupon emdCpn = emd.Coupons.FirstOrDefault(x => x.Equals(pxSegToFind.SegmentDescriptor));
					if (emdCpn == null) continue;

					if (map.ExtraBaggage == null || map.ExtraBaggage.Length == 0) {
						map.ExtraBaggage = new[] { new ExtraBaggageAllowance(emd.GetBaggagePieces(context), emd.EmdNumber, Convert.ToByte(emdCpn.Number)) };
					}
					else {
						//Remove old ones. EMD should not produce coupon data without EMD number.
						BaggagePiece[] emdBaggagePieces = emd.GetBaggagePieces(context) ?? Array.Empty<BaggagePiece>();
						// A service-derived allowance with no EMD number, coupon 0 or the same
						// coupon, and the same pieces is removed so the EMD-backed entry replaces
						// it instead of duplicating it.
						ExtraBaggageAllowance bagParamNoEmd = map.ExtraBaggage.FirstOrDefault(x => x.EmdNumber == null && (x.EmdCoupon == 0 || x.EmdCoupon == Convert.ToByte(emdCpn.Number)) && x.BaggagePieces.Same(emdBaggagePieces));
						if (bagParamNoEmd != null) {
							map.ExtraBaggage = map.ExtraBaggage.Except(new[] { bagParamNoEmd }).ToArray();
						}

						//Actualize data for EMD parameters
						ExtraBaggageAllowance bagParam = map.ExtraBaggage.FirstOrDefault(x => x.EmdNumber == emd.EmdNumber && x.EmdCoupon == Convert.ToByte(emdCpn.Number));
						if (bagParam == null) {
							map.ExtraBaggage = map.ExtraBaggage.Concat(new[] { new ExtraBaggageAllowance(emdBaggagePieces, emd.EmdNumber, Convert.ToByte(emdCpn.Number)) }).ToArray();
						}
						else {
							bagParam.BaggagePieces = emdBaggagePieces;
							bagParam.IsMissed = false;
						}
					}
				}
			}
			// All maps, including ones created above, are written back in one call.
			SetAllBaggage(context, baggageMaps);

			// Names are filled for every EMD of the booking, not only the linked ones.
			LookupEmdCommercialName(allEmds, _optionalServices);
			_logger.Debug("Optional services set to:\n{@Services}", _optionalServices);
		}

		/// <summary>
		/// Set Ticket Number attribute of optional service by segments and passenger.
		/// </summary>
		public void LookupOptionalServiceTicketNumbers(DataContext context) {
			if (_optionalServices == null || _optionalServices.Length == 0) return;

			//Preload and memoize tickets to avoid re-reading for every optional service
			GdsTicket[] tickets = GetTickets(context).Select(x => x.GetTicket(context)).OfType<GdsTicket>().ToArray();
			if (tickets.Length == 0) return;

			foreach (var optionalService in _optionalServices) {
				//Find correct pax and his ticket
				GdsTicket[] tktMembers = tickets
					.Where(tkt => optionalService.Coupons.All(sCpn => tkt.Coupons.Any(tCpn => tCpn.DepartureCode == sCpn.DepartureCode && tCpn.ArrivalCode == sCpn.ArrivalCode && tCpn.CarrierCode == sCpn.CarrierCode && FlightNumberComparer.Default.Equals(tCpn.FlightNo, sCpn.FlightNumber) && tCpn.DepartureDateTime?.Date == sCpn.DepartureDate.Date) && PaxTattoosComparer.Default.Equals(tkt.PaxTatoo, optionalService.PaxIndex)))
					.ToArray();
				// The number is set only for exactly one match; none or several leave the existing
				// value unchanged.
				if (tktMembers.Length == 1) optionalService.TicketNumber = tktMembers[0].TicketNo;
			}
		}

		public static void LookupEmdCommercialName(IEnumerable<GdsEmd> emds, GdsOptionalService[] optionalServices) {
			if (emds == null || optionalServices == null || optionalServices.Length == 0) return;

			foreach (GdsEmd emd in emds) {
				if (emd.CommercialName != null) continue;

				// The first service with the same RFIC code and subcode supplies the name; EMDs
				// that already have one keep it.
				emd.CommercialName = optionalServices.FirstOrDefault(x => x.RficCode == emd.RficCode && x.RficSubcode == emd.RficSubcode)?.CommercialName;
				if (emd.CommercialName == null) continue;

				foreach (GdsOptionalServiceCoupon cpn in emd.Coupons ?? Array.Empty<GdsOptionalServiceCoupon>()) {
					// Coupon descriptions are filled only where still null.
					cpn.Description ??= emd.CommercialName;
				}
			}
		}
	}
}
