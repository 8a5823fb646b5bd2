/*
 * Adds session operations to GdsSession: an office-country comparison, retention-segment adding,
 * and matching booking segments to coupons through itinerary history. It also covers history
 * caching in the DataContext, SSR and ZENBEVIA contact writing with text normalisation, and an
 * office availability probe. Most public methods set BookingChangedParts flags or guard the
 * session state, then delegate to protected On… hooks. Their base versions throw
 * NotImplementedException or NotSupportedException, return false or null, or do nothing, so
 * GDS-specific subclasses supply the real behaviour. AddRetentionSegmentAndCommitAsync and
 * CheckOfficeAvailabilityAsync turn failures into messages instead of throwing.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using MoreLinq;
using Serilog;
using BrivoLio;
using EVDEFEN.DataOrigin.ExternalBookingServices;
using EVDEFEN.DataOrigin.ExternalBookingServices.NDC12;
using EVDEFEN.DataOrigin.ExternalBookingServices.NDC12.Request;
using EVDEFEN.DataOrigin.ExternalBookingServices.NDC12.Response;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric.Access.Gds;
using EVDEFEN.Travel.DataFabric.Gds.DataVision;
using EVDEFEN.Travel.DataFabric.Gds.DataVision.DataObjects;
using EVDEFEN.Travel.DataFabric.Gds.Sabre;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Activities;
using EVDEFEN.Travel.Processor.DataObjects;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds
{
	public abstract partial class GdsSession : IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable
	{
		#region Broken sessings check device
		/// <summary>
		/// One-way flag: sets _broken to true, and this method offers no way to clear it.
		/// </summary>
		public void MarkAsBroken()
		{
			_broken = true;
		} 
		#endregion

		#region Check if an alien PCC
		/// <summary>
		/// Uses this session's own GDSType for the office lookups.
		/// </summary>
		public bool IsAlienPcc(DataContext context, string rebookPcc, string basePcc)
		{
			return IsAlienPcc(context, GDSType, rebookPcc, basePcc);
		}

		/// <summary>
		/// Offices count as alien when their country codes differ. If neither PCC resolves, both
		/// sides are null and the result is false. If only one resolves to country "DE", then "DE"
		/// != null and the result is true.
		/// </summary>
		public static bool IsAlienPcc(DataContext context, GdsEnum gds, string rebookPcc, string basePcc)
		{
			var rebookPccInfo = GdsOfficeInfo.GetOfficeInfo(context, gds, rebookPcc);
			var schemePccInfo = GdsOfficeInfo.GetOfficeInfo(context, gds, basePcc);
			return rebookPccInfo?.GetCountryCode(context) != schemePccInfo?.GetCountryCode(context);
		} 
		#endregion

		/// <summary>
		/// Returns a failed result with a message when the current office or its home city code is
		/// missing. Otherwise it delegates to the GDS-specific hook, and on failure it discards
		/// pending changes and rereads the booking.
		/// </summary>
		public async Task<RetentionSegmentAddingResult> AddRetentionSegmentAndCommitAsync(
			DataContext context,
			GdsBooking book,
			bool useDestinationCityCode,
			DateTime retentionSegmentDate,
			string text,
			bool useCryptic,
			DateTime? doNotAddAfter,
			CancellationToken ct)
		{
			GdsOfficeInfo officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, CurrentPCC, false, ct).ConfigureAwait(false);
			if (officeInfo == null)
			{
				return new RetentionSegmentAddingResult($"Could not get office data for {CurrentPCC}.", false);
			}

			string cityCode = officeInfo.HomeCityCode;
			if (cityCode == null)
			{
				return new RetentionSegmentAddingResult($"City code is not set for {PccName(GDSType)} {CurrentPCC}.", false);
			}
			// The booking's destination city replaces the office home city only when requested and
			// the destination is non-blank.
			if (useDestinationCityCode && !string.IsNullOrWhiteSpace(book.DestinationCode))
			{
				cityCode = book.DestinationCode;
			}

			// Marked before the hook runs, so the main part and segments stay flagged even when
			// the add fails.
			BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Segments;

			RetentionSegmentAddingResult result = await OnAddRetentionSegmentAndCommitAsync(context, book, cityCode,
				retentionSegmentDate, text, useCryptic, doNotAddAfter, ct).ConfigureAwait(false);

			if (result.IsOk) return result;

			// IgnoreAndRereadAsync issues its own commands, which may overwrite LastCommand and
			// LastCommandError. The original failure is captured here and restored afterwards, so
			// callers see the error from the add itself.
			string lastErrorCmd = LastCommand + ": " + LastCommandError;
			AnalyzeErrorResult lastError = LastAnalyzedError;
			await IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
			SetLastCommandError(lastErrorCmd, lastError);
			return result;
		}

		/// <summary>
		/// Finds the booking segment a ticket coupon now refers to, using three passes with
		/// loosening criteria, and returns the first hit of the strictest pass that matches. Pass 1
		/// needs both departure and arrival to equal the coupon's. Pass 2 needs at least one
		/// endpoint, plus the same date when the coupon has one. Pass 3 needs one endpoint only.
		/// Example: for coupon FRA-JFK on the 10th, a history entry FRA-EWR on the 11th fails
		/// passes 1 and 2 and is returned by pass 3.
		/// </summary>
		public async Task<GdsFlightSegment> FindCurrentSegmentAsync(DataContext context, GdsBooking book, GdsTicket ticket, GdsTicketCoupon cpn, CancellationToken ct)
		{
			// History already attached to the booking is reused; otherwise it is read through the
			// context cache or the GDS. With no history, no segment can be matched.
			ItineraryHistory history = book.ItineraryHistory ?? await GetItineraryHistoryAsync(context, book, ct).ConfigureAwait(false);
			if (history == null) return null;

			GdsFlightSegment[] segments = book.GetRealFlightSegments(context);
			foreach (GdsFlightSegment seg in segments)
			{
				// The history entry is looked up from the segment's current data together with the
				// coupon's carrier and flight number, so only history for that flight is compared
				// below.
				GdsTinyFlightSegment h = history.FindHistoryFlightSegment(
					seg.DepartureCode, seg.ArrivalCode, seg.MarketingCarrierCode, seg.FlightNumber, seg.DepartureDateTime, seg.Status,
					cpn.CarrierCode, cpn.FlightNo);

				if (h == null) continue;

				if (h.DepartureCode != cpn.DepartureCode ||
					h.ArrivalCode != cpn.ArrivalCode)
					continue;

				return seg;
			}

			foreach (GdsFlightSegment seg in segments)
			{
				GdsTinyFlightSegment h = history.FindHistoryFlightSegment(
					seg.DepartureCode, seg.ArrivalCode, seg.MarketingCarrierCode, seg.FlightNumber, seg.DepartureDateTime, seg.Status,
					cpn.CarrierCode, cpn.FlightNo);

				if (h == null) continue;

				if ((h.DepartureCode != cpn.DepartureCode &&
						h.ArrivalCode != cpn.ArrivalCode) ||
					(cpn.DepartureDateTime != null && h.DepartureDateTime.Date != cpn.DepartureDateTime.Value.Date))
					continue;

				return seg;
			}

			foreach (GdsFlightSegment seg in segments)
			{
				GdsTinyFlightSegment h = history.FindHistoryFlightSegment(
					seg.DepartureCode, seg.ArrivalCode, seg.MarketingCarrierCode, seg.FlightNumber, seg.DepartureDateTime, seg.Status,
					cpn.CarrierCode, cpn.FlightNo);

				if (h == null) continue;

				if (h.DepartureCode != cpn.DepartureCode &&
					h.ArrivalCode != cpn.ArrivalCode)
					continue;

				return seg;
			}

			return null;
		}

		/// <summary>
		/// Same three-pass matching as the coupon overload, driven by a tiny segment instead. Here
		/// pass 2 always compares departure dates, because the segment's DepartureDateTime is not
		/// nullable.
		/// </summary>
		public async Task<GdsFlightSegment> FindCurrentSegmentAsync(DataContext context, GdsBooking book,
			GdsTinyFlightSegment segment, CancellationToken ct)
		{
			ItineraryHistory history = book.ItineraryHistory ?? await GetItineraryHistoryAsync(context, book, ct).ConfigureAwait(false);
			if (history == null) return null;

			GdsFlightSegment[] segments = book.GetRealFlightSegments(context);
			foreach (GdsFlightSegment seg in segments)
			{
				GdsTinyFlightSegment h = history.FindHistoryFlightSegment(
					seg.DepartureCode, seg.ArrivalCode, seg.MarketingCarrierCode, seg.FlightNumber, seg.DepartureDateTime, seg.Status,
					segment.MarketingCarrierCode, segment.FlightNumber);

				if (h == null) continue;

				if (h.DepartureCode != segment.DepartureCode ||
					h.ArrivalCode != segment.ArrivalCode)
					continue;

				return seg;
			}

			foreach (GdsFlightSegment seg in segments)
			{
				GdsTinyFlightSegment h = history.FindHistoryFlightSegment(
					seg.DepartureCode, seg.ArrivalCode, seg.MarketingCarrierCode, seg.FlightNumber, seg.DepartureDateTime, seg.Status,
					segment.MarketingCarrierCode, segment.FlightNumber);

				if (h == null) continue;

				if ((h.DepartureCode != segment.DepartureCode &&
						h.ArrivalCode != segment.ArrivalCode) ||
					h.DepartureDateTime.Date != segment.DepartureDateTime.Date)
					continue;

				return seg;
			}

			foreach (GdsFlightSegment seg in segments)
			{
				GdsTinyFlightSegment h = history.FindHistoryFlightSegment(
					seg.DepartureCode, seg.ArrivalCode, seg.MarketingCarrierCode, seg.FlightNumber, seg.DepartureDateTime, seg.Status,
					segment.MarketingCarrierCode, segment.FlightNumber);

				if (h == null) continue;

				if (h.DepartureCode != segment.DepartureCode &&
					h.ArrivalCode != segment.ArrivalCode)
					continue;

				return seg;
			}

			return null;
		}

		/// <summary>
		/// True only when the MinimizedAccess bit is set in the context's BackendHints, whatever
		/// other bits are set.
		/// </summary>
		public static bool IsMinimizedAccess(DataContext context) => (context.BackendHints & BackendHintsEnum.MinimizedAccess) == BackendHintsEnum.MinimizedAccess;

		public static bool CheckAccessAndDateOnly(DataContext context) => (context.BackendHints & BackendHintsEnum.CheckAccessAndDateOnly) == BackendHintsEnum.CheckAccessAndDateOnly;

		/// <summary>
		/// Returns false after recording a history item when the scheme's main booking is not among
		/// the context's loaded objects, or when no opened session can be obtained. Otherwise the
		/// GDS-specific hook decides the result.
		/// </summary>
		public static async Task<bool> FatalStopNotificationAsync(DataContext context, GdsEnum gdsType, SchemeInstance schemeInstance,
			string errorQueuePcc, int errorQueueNumber, int? errorQueueCategoryNumber, string errorRemark)
		{
			var book = context.GetObjects<GdsBooking>().FirstOrDefault(b => b.Id == schemeInstance.MainItemId);
			if (book == null)
			{
				await History.HistoryItemFatalStopNotificationErrorNoBook.RecordAsync(context).ConfigureAwait(false);
				return false;
			}

			GdsSessionCreationResult openResult = GetOrCreateOpenedSession(context, gdsType);
			if (!openResult.Ok)
			{
				await History.HistoryItemFatalStopNotificationErrorSession.RecordAsync(context, openResult.Error.ErrorMsg).ConfigureAwait(false);
				return false;
			}

			GdsSession session = openResult.Session;
			return await session.OnFatalStopNotificationAsync(context, schemeInstance, book,
				errorQueuePcc, errorQueueNumber, errorQueueCategoryNumber, errorRemark).ConfigureAwait(false);
		}

		#region GetItineraryHistory
		/// <summary>
		/// Serves history from the DataContext cache keyed by PNR unless ForceItineraryHistoryRead
		/// is flagged. The Pnr comparison also rejects a null or mismatched cached entry. Without a
		/// ready session it returns null rather than reading. Only a non-null result is cached.
		/// </summary>
		public async Task<ItineraryHistory> GetItineraryHistoryAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			ItineraryHistory history = BookingChangedParts.HasFlag(GdsBookingPartEnum.ForceItineraryHistoryRead) ?
				null :
				ItineraryHistory.GetFromContext(context, book.PNR);

			if (history?.Pnr == book.PNR)
			{
				return history;
			}

			if (!IsReady) return null;

			history = await OnGetItineraryHistoryAsync(context, book, ct).ConfigureAwait(false);
			if (history != null) ItineraryHistory.SetToContext(context, history);
			return history;
		}

		/// <summary>
		/// Ticket- and EMD-based variants skip the ForceItineraryHistoryRead check. They pass the
		/// hook's result to SetToContext even when it is null.
		/// </summary>
		public async Task<ItineraryHistory> GetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsTicket tkt, CancellationToken ct)
		{
			ItineraryHistory history = ItineraryHistory.GetFromContext(context, book.PNR);
			if (history?.Pnr == book.PNR)
			{
				return history;
			}

			if (!IsReady) return null;

			history = await OnGetItineraryHistoryAsync(context, book, tkt, ct).ConfigureAwait(false);
			ItineraryHistory.SetToContext(context, history);
			return history;
		}

		public async Task<ItineraryHistory> GetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsEmd emd, CancellationToken ct)
		{
			ItineraryHistory history = ItineraryHistory.GetFromContext(context, book.PNR);
			if (history?.Pnr == book.PNR)
			{
				return history;
			}

			if (!IsReady) return null;

			history = await OnGetItineraryHistoryAsync(context, book, emd, ct).ConfigureAwait(false);
			ItineraryHistory.SetToContext(context, history);
			return history;
		}
		#endregion

		#region Send IMR File
		/// <summary>
		/// Flags accumulate by OR; nothing here clears parts already requested.
		/// </summary>
		public void RequestRead(GdsBookingPartEnum readParts = GdsBookingPartEnum.Undefined)
		{
			BookingChangedParts |= readParts;
		}

		public Task<bool> SendImrFileAsync(DataContext context, CancellationToken ct)
		{
			return OnSendImrFileAsync(context, ct);
		}
		#endregion

		#region Write ZENBEVIA

			#region Write CTCM ZENBEVIA
			/// <summary>
			/// Builds "CTCM " plus the cleaned phone. Example: "+12 345 678" becomes "CTCM
			/// 12345678". The trailing true and false arguments are the only difference in how the
			/// two ZENBEVIA writers call WriteZenbeviaAsync.
			/// </summary>
			public Task<GdsFunctionResult> WriteCtcmZenbeviaAsync(DataContext context, GdsBooking book, string carrierCode, string phone, GdsActionEndEnum actionEnd, CancellationToken ct)
			{
				string cleanPhone = "CTCM " + FixCtcmZenbeviaText(phone);
				return WriteZenbeviaAsync(context, book, carrierCode, cleanPhone, actionEnd, ct, true);
			}
			#endregion

			#region Write CTCE ZENBEVIA
			public Task<GdsFunctionResult> WriteCtceZenbeviaAsync(DataContext context, GdsBooking book, string carrierCode, string email, GdsActionEndEnum actionEnd, CancellationToken ct)
			{
				string cleanPhone = "CTCE " + FixCtceZenbeviaText(email);
				return WriteZenbeviaAsync(context, book, carrierCode, cleanPhone, actionEnd, ct, false);
			}
			#endregion
		#endregion

		#region Write SSR
			protected abstract Task<GdsFunctionResult> OnWriteSsrAsync(DataContext context, GdsBooking book, string carrierCode, string ssrType, string ssrText, string paxIndex,
				GdsActionEndEnum actionEnd, CancellationToken ct);

			#region Write CTCM SSR
			/// <summary>
			/// The SSR is tied to the passenger through pax.PaxIndex; pax must not be null.
			/// </summary>
			public Task<GdsFunctionResult> WriteCtcmSsrAsync(DataContext context, GdsBooking book, string carrierCode, string phone, GdsPassenger pax, GdsActionEndEnum actionEnd, CancellationToken ct)
			{
				string cleanPhone = FixCtcmSsrText(phone);
				return WriteSsrAsync(context, book, carrierCode, "CTCM", cleanPhone, pax.PaxIndex, actionEnd, ct);
			}
			#endregion

			#region Write CTCE SSR
			public Task<GdsFunctionResult> WriteCtceSsrAsync(DataContext context, GdsBooking book, string carrierCode, string email, GdsPassenger pax, GdsActionEndEnum actionEnd, CancellationToken ct)
			{
				string cleanPhone = FixCtceSsrText(email);
				return WriteSsrAsync(context, book, carrierCode, "CTCE", cleanPhone, pax.PaxIndex, actionEnd, ct);
			}
			#endregion

			#region Write SSRs
			/// <summary>
			/// Throws BreakProcessingException when SessionData is null, that is, when the session
			/// is closed. Otherwise it flags the main part as changed and writes the batch.
			/// </summary>
			public Task<GdsFunctionResult> WriteSsrAsync(DataContext context, GdsBooking book, WriteSsrData[] ssrData, GdsActionEndEnum actionEnd, CancellationToken ct)
			{
				if (SessionData == null) throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");
				BookingChangedParts |= GdsBookingPartEnum.MainPart;

				return OnWriteSsrAsync(context, book, ssrData, actionEnd, ct);
			} 
			#endregion

			#region OnWriteSsrs
			/// <summary>
			/// Each entry with references gets one SSR per PaxName reference, using the reference's
			/// Tattoo. Other reference types are skipped, so an entry whose references are all
			/// non-PaxName writes nothing. Entries without references get one unassigned SSR. The
			/// loop stops at the first failure or null WrittenText. It then returns an error
			/// carrying the texts written so far, joined by newlines, and earlier writes are not
			/// undone.
			/// </summary>
			protected virtual async Task<GdsFunctionResult> OnWriteSsrAsync(DataContext context, GdsBooking book, WriteSsrData[] ssrData,
				GdsActionEndEnum actionEnd, CancellationToken ct)
			{
				List<string> written = new List<string>();
				foreach (WriteSsrData data in ssrData)
				{
					if (data.References?.Length > 0)
					{
						foreach (GdsReference reference in data.References)
						{
							if (reference.RefType != GdsReferenceToEnum.PaxName) continue;
							GdsFunctionResult dataResult = await WriteSsrAsync(context, book, data.CarrierCode, data.SsrType, data.SsrText, reference.Tattoo,
									actionEnd, ct).ConfigureAwait(false);
							if (dataResult.OK && dataResult.WrittenText != null)
							{
								written.Add(dataResult.WrittenText);
							}
							else
							{
								return new GdsFunctionResult(LastCommandError) { WrittenText = string.Join("\n", written) };
							}
						}
					}
					else
					{
						GdsFunctionResult dataResult = await WriteSsrAsync(context, book, data.CarrierCode, data.SsrType, data.SsrText, null,
								actionEnd, ct).ConfigureAwait(false);
						if (dataResult.OK && dataResult.WrittenText != null)
						{
							written.Add(dataResult.WrittenText);
						}
						else
						{
							return new GdsFunctionResult(LastCommandError) { WrittenText = string.Join("\n", written) };
						}
					}
				}

				return new GdsFunctionResult(actionEnd, true) { WrittenText = string.Join("\n", written) };
			}
			#endregion
		#endregion

		#region Write SSR of any type (general)
		public Task<GdsFunctionResult> WriteSsrAsync(DataContext context, GdsBooking book, AddSsrTypeEnum ssrType, string carrierCode, string freeText, GdsActionEndEnum actionEnd,
			PaxOnSegment[] paxOnSegments, CancellationToken ct)
		{
			// Text is normalised before the hook sees it; the base hook throws
			// NotSupportedException.
			string text = FixAddSsrText(ssrType, freeText);
			return OnWriteSsrAsync(context, book, ssrType, carrierCode, text, paxOnSegments, actionEnd, ct);
		}

		/// <summary>
		/// CTCE text is trimmed, converted, then upper-cased. Every other type goes through the
		/// CKIN cleaner. freeText must not be null, since both paths call methods on it.
		/// </summary>
		public string FixAddSsrText(AddSsrTypeEnum ssrType, string freeText)
		{
			string text = ssrType == AddSsrTypeEnum.CTCE ?
				FixCtceSsrText(freeText.Trim()).ToUpperInvariant() :
				FixCkinSsrText(freeText);
			return text;
		}

		protected virtual Task<GdsFunctionResult> OnWriteSsrAsync(DataContext context, GdsBooking book, AddSsrTypeEnum ssrType, string carrierCode, string text, PaxOnSegment[] paxOnSegments,
			GdsActionEndEnum actionEnd, CancellationToken ct)
		{
			throw new NotSupportedException($"Writing {ssrType} SSR not supported for {GDSType}");
		}
		#endregion

		#region Fixes
		public virtual string FixCkinSsrText(string freeText)
		{
			// Upper-cases the text, strips every character other than A–Z, digits and space, trims
			// trailing spaces, then applies Truncate(70). Example: "Seat 12a, pls!" becomes "SEAT
			// 12A PLS".
			return Regex.Replace(freeText.ToUpperInvariant(), "[^A-Z 0-9]", "").TrimEnd().Truncate(70);
		}

		public virtual string FixCtcmZenbeviaText(string phone)
		{
			// Removes "+" and spaces, so "+12 345" becomes "12345".
			return phone.ReplaceAll("+", "").ReplaceAll(" ", "");
		}

		public virtual string FixCtcmSsrText(string phone)
		{
			return phone.ReplaceAll("+", "").ReplaceAll(" ", "");
		}

		public virtual string FixCtceZenbeviaText(string email)
		{
			// Maps "@" to "//" and "_" to "..". Overrides can change this separately from the SSR
			// variant.
			return email.ReplaceAll("@", "//").ReplaceAll("_", "..");
		}

		public virtual string FixCtceSsrText(string email)
		{
			return email.ReplaceAll("@", "//").ReplaceAll("_", "..");
		}
		#endregion

		#region GetPhoneTypeFormCtc
		/// <summary>
		/// Exact, case-sensitive match on the SSR code; CTCN and any unknown code give null.
		/// </summary>
		public static PhoneTypeEnum? GetPhoneTypeFormCtc(string ssrType)
		{
			switch (ssrType)
			{
				case "CTCM":
					return PhoneTypeEnum.Mobile;
				case "CTCA":
					return PhoneTypeEnum.Agency;
				case "CTCH":
					return PhoneTypeEnum.Home;
				case "CTCB":
					return PhoneTypeEnum.Business;
				case "CTCP":
					return PhoneTypeEnum.Other;
				case "CTCN":
				default:
					return null;
			}
		}
		#endregion

		#region Check GDS PCC availability
		/// <summary>
		/// Returns null when the office is usable, otherwise an error message. The work runs in a
		/// child DataContext that is disposed on exit. Exceptions other than the two caught below
		/// propagate.
		/// </summary>
		public static async Task<string> CheckOfficeAvailabilityAsync(DataContext parentContext, GdsEnum gds, string officeId, CancellationToken ct,
			string organizationId = null)
		{
			await using DataContext context = new DataContext(parentContext, false);
			try
			{
				// Any cached queue for the office, with a cutoff 25 hours before now, is taken as
				// proof of availability, and no session is opened.
				GdsQueueInfo[] queues = await GetAllQueuesFromCacheAsync(context, gds, officeId,
					UnitTestHelpers.UtcNow.AddHours(-25), ct).ConfigureAwait(false);
				if (queues?.Length > 0)
				{
					return null;
				}

				GdsSessionCreationResult sessionResult = await GetOrCreateOpenedSessionAsync(context, gds, null, ct).ConfigureAwait(false);
				if (!sessionResult.Ok)
				{
					// Falls back from the creation error, to the session's last error, to a
					// generic message.
					return sessionResult.Error?.ErrorMsg
					       ?? sessionResult.Session?.LastCommandError
					       ?? $"Cannot create {gds} session for {PccName(gds)} {officeId}.";
				}

				bool isAvailable = await sessionResult.Session.OnCheckOfficeAvailabilityAsync(context, officeId, ct, organizationId).ConfigureAwait(false);
				return isAvailable ? null
					: $"Command \"{sessionResult.Session.LastErrorCommand}\" returns error \"{sessionResult.Session.LastCommandError}\".";
			}
			catch (NotImplementedException)
			{
				// A GDS without an availability check reports that as the message instead of
				// throwing.
				return $"{PccName(gds)} availability check is not implemented for {gds}.";
			}
			catch (PostponeNeededException ex)
			{
				// Prefers the concrete GDS command and error when both are present, otherwise the
				// postponement reason.
				if (ex.GdsCommand != null && ex.GdsError != null)
				{
					return $"Command \"{ex.GdsCommand}\" returns error \"{ex.GdsError}\".";
				}

				return ex.Reason;
			}
		}
		#endregion

		#region Update TK Element
		public Task<bool> UpdateTkElementAsync(DataContext context, GdsBooking book, TkElementUpdate tkUpdate, CancellationToken ct)
		{
			return OnUpdateTkElementAsync(context, book, tkUpdate, ct);
		}

		/// <summary>
		/// The base version records a "not implemented" error as the last command error and reports
		/// false without throwing.
		/// </summary>
		protected virtual Task<bool> OnUpdateTkElementAsync(DataContext context, GdsBooking book, TkElementUpdate tkUpdate, CancellationToken ct)
		{
			SetLastCommandError("UpdateTkElement", AnalyzeErrorResult.Error($"Not implemented for {GDSType}"));
			return Task.FromResult(false);
		}
		#endregion

		#region Country Taxes
		/// <summary>
		/// Throws until overridden by a GDS that supports tax lookups.
		/// </summary>
		public virtual Task<IEnumerable<Tax>> GetCountryTaxesAsync(DataContext context, string countryCode, CancellationToken ct)
		{
			throw new NotImplementedException("GetCountryTaxesAsync not imnplemented");
		}
		#endregion

		#region UpdateTaxInfoAsync
		public virtual Task<List<CarrierTaxInfo>> UpdateTaxInfoAsync(DataContext context, string taxCode, CancellationToken ct)
		{
			throw new NotImplementedException("UpdateTaxInfoAsync not imnplemented");
		}
		#endregion

		/// <summary>
		/// No-op by default; GDS-specific sessions may copy booking data into the ticket.
		/// </summary>
		public virtual void UpdateTicketFromBooking(DataContext context, GdsTicket gdsTicket, GdsBooking gdsBooking)
		{
		}

		/// <summary>
		/// By default it reports the ticket as not found, with no calculation line.
		/// </summary>
		public virtual Task<(bool res, string calcLine)> IsTicketInBookingAsync(DataContext context, string pnr, string ticketNo, CancellationToken ct)
		{
			return Task.FromResult<(bool, string)>((false, null));
		}

		public virtual Task<string> GetTicketCrypticResponseAsync(DataContext context, string ticketNo, CancellationToken ct)
		{
			return Task.FromResult<string>(null);
		}

		public void MarkAsDirty()
		{
			IsDirty = true;
		}

		/// <summary>
		/// Sync and async seat and loyalty-card removals are thin wrappers; their base hooks throw
		/// NotImplementedException.
		/// </summary>
		public bool RemoveSeatsFromSegment(DataContext context, int segmentNo, bool ignoreError = false)
		{
			return OnRemoveSeatsFromSegment(context, segmentNo, ignoreError);
		}

		protected virtual bool OnRemoveSeatsFromSegment(DataContext context, int segmentNo, bool ignoreError)
		{
			throw new NotImplementedException($"OnRemoveSeatsFromSegmentAsync is not implemented for {GDSType} session");
		}

		public Task<bool> RemoveSeatsFromSegmentAsync(DataContext context, int segmentNo, CancellationToken ct, bool ignoreError = false)
		{
			return OnRemoveSeatsFromSegmentAsync(context, segmentNo, ct, ignoreError);
		}

		protected virtual Task<bool> OnRemoveSeatsFromSegmentAsync(DataContext context, int segmentNo, CancellationToken ct, bool ignoreError)
		{
			throw new NotImplementedException($"OnRemoveSeatsFromSegmentAsync is not implemented for {GDSType} session");
		}

		public bool RemoveLoyaltyCard(DataContext context, string id, bool ignoreError = false)
		{
			return OnRemoveLoyaltyCard(context, id, ignoreError);
		}

		protected virtual bool OnRemoveLoyaltyCard(DataContext context, string id, bool ignoreError)
		{
			throw new NotImplementedException($"OnRemoveLoyaltyCard is not implemented for {GDSType} session");
		}

		public Task<bool> RemoveLoyaltyCardAsync(DataContext context, string id, CancellationToken ct, bool ignoreError = false)
		{
			return OnRemoveLoyaltyCardAsync(context, id, ct, ignoreError);
		}

		protected virtual Task<bool> OnRemoveLoyaltyCardAsync(DataContext context, string id, CancellationToken ct, bool ignoreError)
		{
			throw new NotImplementedException($"OnRemoveLoyaltyCardAsync is not implemented for {GDSType} session");
		}

		/// <summary>
		/// Flushes the session, clears local booking data, creates the booking, then loads the
		/// response for its PNR. Any failure along the way, including the base hook's
		/// NotImplementedException, is logged at debug level and produces null instead of an
		/// exception.
		/// </summary>
		public async Task<object> CreateBookingAsync(DataContext context, CancellationToken ct)
		{
			object result = null;
			try
			{
				//1. Ignore and flush Aaa -> false
				if (!await IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false)) throw new Exception("IgnoreAndFlushAaaAsync returns false");
				//2. Clear local booking data -> false
				if (!await ClearDataAsync(context).ConfigureAwait(false)) throw new Exception("ClearDataAsync returned false");
				GdsBooking book = await OnCreateBookingAsync(context, ct).ConfigureAwait(false);
				result = await GetBookResponseByPnrAsync(context, book.PNR, ct).ConfigureAwait(false);
			}
			catch (Exception ex)
			{
				_logger.Debug(ex, "CreateBookingAsync failed with exception");
			}
			return result;
		}

		protected virtual Task<GdsBooking> OnCreateBookingAsync(DataContext context, CancellationToken ct)
		{
			throw new NotImplementedException($"Gds session of type {GDSType} does not support creating a new booking");
		}

		/// <summary>
		/// book.HxRecovered is stamped with the current UTC time only when the hook reports a
		/// recovery.
		/// </summary>
		public async Task<RecoveryHxSegmentsResult> RecoveryHxSegmentsAsync(DataContext context, GdsBooking book,  GdsFlightSegment[] toRestore, CancellationToken ct)
		{
			RecoveryHxSegmentsResult result = await OnRecoveryHxSegmentsAsync(context, book, toRestore, ct).ConfigureAwait(false);
			if (result.Recovered)
			{
				book.HxRecovered = DateTime.UtcNow;
			}
			return result;
		}

		protected virtual Task<RecoveryHxSegmentsResult> OnRecoveryHxSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] toRestore, CancellationToken ct)
		{
			throw new NotImplementedException($"OnRestoreHxSegmentsAsync is not implemented for {GDSType} session");
		}

		/// <summary>
		/// False unless a subclass overrides it to declare its own dry-run protection for
		/// ticket-tax refunds.
		/// </summary>
		protected virtual bool RefundTicketTaxesHasOwnDryRunProtection => false;
	}
}
