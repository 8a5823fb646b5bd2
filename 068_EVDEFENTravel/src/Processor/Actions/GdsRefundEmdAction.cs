/*
 * Refunds the EMDs of a GDS booking, either every actual EMD of a booking or one given EMD, and
 * both entry points hand their array to RefundEmdAsync. That method first commits pending session
 * changes, wraps each EMD in an EmdToRefund and shrinks a working list through successive checks,
 * each of which marks excluded entries with an error and records a history event. It returns Skip
 * as soon as nothing is left. The remaining EMDs are grouped by office, refunded after switching
 * the PCC and designating printers, then verified against a fresh re-read of the booking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;

namespace EVDEFEN.Travel.Processor.Actions
{
	/// <summary>
	/// The base is given RefundEmdResultAnswer as the result type, which is why both handlers cast
	/// resultData to that type without a check.
	/// </summary>
	public class GdsRefundEmdAction : GdsActionBase
	{
		/// <summary>
		/// The filter may be null, and then the custom filter step in RefundEmdAsync is skipped
		/// entirely.
		/// </summary>
		public GdsRefundEmdAction(EmdFilter filter) : base(typeof(RefundEmdResultAnswer), false, "EMD Refund")
		{
			Filter = filter;
		}

		public override bool HasProperties => true;

		/// <summary>
		/// An EMD survives the filter only when IsAcceptAsync returns a Result of true; every other
		/// EMD is excluded with NothingToRefund set.
		/// </summary>
		public EmdFilter Filter { get; set; }

		/// <summary>
		/// These two types match the two handlers below: OnDoAsync starts from a booking and
		/// OnDoEmdAsync starts from a single EMD.
		/// </summary>
		public override Type[] SupportedMainTypes => new Type[] { typeof(GdsBooking), typeof(GdsEmd) };

		protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			var result = (RefundEmdResultAnswer)resultData;
			// Only EMDs flagged IsActual are considered, so a booking without any of them ends in
			// Skip with the "no EMDs" history event.
			var emds = (await book.GetEmdsAsync(context, ct).ConfigureAwait(false)).Where(x => x.IsActual).ToArray();
			return await RefundEmdAsync(context, session, result, emds, ct, book).ConfigureAwait(false);
		}

		protected override async Task<ActionStateEnum> OnDoEmdAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{

			var result = (RefundEmdResultAnswer)resultData;
			// The single EMD is passed without an IsActual check; RefundEmdAsync tolerates a null
			// book by skipping both the commits and the final verification.
			return await RefundEmdAsync(context, session, result, new[] { emd }, ct, book).ConfigureAwait(false);
		}

		private async Task<ActionStateEnum> RefundEmdAsync(DataContext context, GdsSession session, RefundEmdResultAnswer result, GdsEmd[] emdsAll, CancellationToken ct, GdsBooking book)
		{
			GdsSession.GdsFunctionResult commitAndRereadResult;

			// Uncommitted session changes are committed and re-read before any refund, using the
			// pause policy's total delay for all pausable operations.
			if (book is not null && session.IsDirty)
			{
				var delay = GdsPausePolicy.GetTotalDelaySeconds(context, book, GdsOperationType.AllPausable);
				commitAndRereadResult = await session.CommitAndRereadAsync(context, book, delay, ct).ConfigureAwait(false);
				if (!commitAndRereadResult.OK)
				{
					// A failed commit stops the action before any EMD is touched: it records a
					// history event, marks the work item as failed and returns Error.
					result.HistoryEvent = await HistoryItemErrorCommitReread.RecordAsync(context, session, commitAndRereadResult, ct).ConfigureAwait(false);
					result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "Commit/re-read error.";
					await result.WorkItem.ErrorAsync(context, Title, result.HistoryEvent).ConfigureAwait(false);
					return ActionStateEnum.Error;
				}
			}

			if (emdsAll.Length == 0)
			{
				result.HistoryEvent = await HistoryItemRefundEmdNoEmds.RecordAsync(context, session, ct).ConfigureAwait(false);
				result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "There are no actual EMDs in the reservation.";
				return ActionStateEnum.Skip;
			}

			// allEmdsToRefund keeps every wrapper and is exposed on the result, so excluded EMDs
			// still carry their reasons. emdsToRefund is the working list that each check shrinks;
			// Remove works by reference on the same instances.
			var allEmdsToRefund = emdsAll.Select(x => new EmdToRefund(x)).ToArray();
			result.EmdsToRefund = allEmdsToRefund;
			var emdsToRefund = allEmdsToRefund.ToList();
			// Only an EMD whose SyncState is Created counts as read from the GDS; every other EMD
			// is excluded here.
			var nonRefundable = allEmdsToRefund.Where(x => x.Emd.SyncState != SyncStateEnum.Created).ToArray(); //EMD is not read from GDS
			if (nonRefundable.Length != 0)
			{
				result.HistoryEvent = await HistoryItemRefundEmdNotSynchronized.RecordAsync(context, session, nonRefundable, ct).ConfigureAwait(false);
				foreach (var refundEmd in nonRefundable)
				{
					refundEmd.Error = "EMD data not read from GDS";
					refundEmd.Refunded = false;
					emdsToRefund.Remove(refundEmd);
				}
			}

			// EMD is not read from GDS
			if (emdsToRefund.Count == 0)
			{
				// The NoWork event receives all wrappers, including the excluded ones with their
				// Error text.
				result.HistoryEvent = await HistoryItemRefundEmdNoWork.RecordAsync(context, session, allEmdsToRefund.ToArray(), ct).ConfigureAwait(false);
				result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "EMD data not read from GDS";
				return ActionStateEnum.Skip;
			}

			//No coupons
			nonRefundable = emdsToRefund.Where(x => x.Emd.Coupons == null || x.Emd.Coupons.Length == 0).ToArray();
			if (nonRefundable.Length != 0)
			{
				result.HistoryEvent = await HistoryItemRefundEmdNoCoupons.RecordAsync(context, session, nonRefundable, ct).ConfigureAwait(false);
				foreach (var refundEmd in nonRefundable)
				{
					refundEmd.Error = "No coupons";
					refundEmd.Refunded = false;
					refundEmd.NothingToRefund = true;
					emdsToRefund.Remove(refundEmd);
				}
			}

			if (emdsToRefund.Count == 0)
			{
				result.HistoryEvent = await HistoryItemRefundEmdNoWork.RecordAsync(context, session, allEmdsToRefund.ToArray(), ct).ConfigureAwait(false);
				result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "No coupons in EMD";
				return ActionStateEnum.Skip;
			}

			// The tax check applies to Sabre only. An EMD with null Taxes or zero Taxes is kept.
			if (session.GDSType == GdsEnum.Sabre)
			{
				//In EMD have taxes
				nonRefundable = emdsToRefund.Where(x => x.Emd.Taxes is not null && !x.Emd.Taxes.IsZero).ToArray();
				if (nonRefundable.Length != 0)
				{
					foreach (var refundEmd in nonRefundable)
					{
						refundEmd.Error = "EMD has taxes. Refund not implemented.";
						refundEmd.Refunded = false;
						refundEmd.NothingToRefund = true;
						emdsToRefund.Remove(refundEmd);
					}
					// Each record call replaces result.HistoryEvent, so after several checks it
					// holds only the latest event.
					result.HistoryEvent = await HistoryItemRefundEmdNonRefundable.RecordAsync(context, session, nonRefundable, ct).ConfigureAwait(false);
				}

				if (emdsToRefund.Count == 0)
				{
					result.HistoryEvent = await HistoryItemRefundEmdNoWork.RecordAsync(context, session, allEmdsToRefund.ToArray(), ct).ConfigureAwait(false);
					result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "All EMDs with taxes.";
					return ActionStateEnum.Skip;
				}
			}

			//All coupons has indicator "non-refundable"
			nonRefundable = emdsToRefund.Where(x => x.Emd.Coupons.All(c => c.CouponIndicators is not null && c.CouponIndicators.Any(ind => ind == GdsOptionalServiceIndicatorEnum.NonRefundable))).ToArray();
			if (nonRefundable.Length != 0)
			{
				foreach (var refundEmd in nonRefundable)
				{
					refundEmd.Error = "All coupons has indicator \"non-refundable\".";
					refundEmd.Refunded = false;
					refundEmd.NothingToRefund = true;
					emdsToRefund.Remove(refundEmd);
				}
				result.HistoryEvent = await HistoryItemRefundEmdNonRefundable.RecordAsync(context, session, nonRefundable, ct).ConfigureAwait(false);
			}

			if (session.GDSType == GdsEnum.Sabre)
			{
				nonRefundable = emdsToRefund.Where(x => x.Emd.Coupons.Any(c => c.CouponIndicators is not null && c.CouponIndicators.Any(ind => ind == GdsOptionalServiceIndicatorEnum.NonRefundable))).ToArray();
				if (nonRefundable.Length != 0)
				{
					foreach (var refundEmd in nonRefundable)
					{
						refundEmd.Error = "At least one coupon has indicator \"non-refundable\".";
						refundEmd.Refunded = false;
						refundEmd.NothingToRefund = true;
						emdsToRefund.Remove(refundEmd);
					}
					result.HistoryEvent = await HistoryItemRefundEmdNonRefundable.RecordAsync(context, session, nonRefundable, ct).ConfigureAwait(false);
				}
			}

			if (emdsToRefund.Count == 0)
			{
				result.HistoryEvent = await HistoryItemRefundEmdNoWork.RecordAsync(context, session, allEmdsToRefund.ToArray(), ct).ConfigureAwait(false);
				result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "All coupons has indicator \"non-refundable\".";
				return ActionStateEnum.Skip;
			}

			//All coupons has non-refundable status
			nonRefundable = emdsToRefund.Where(x => x.Emd.Coupons.All(c => c.CouponStatus != EmdStatusEnum.Open && c.CouponStatus != EmdStatusEnum.AirportControl)).ToArray();
			if (nonRefundable.Length != 0)
			{
				foreach (var refundEmd in nonRefundable)
				{
					refundEmd.Error = "All coupons has non-refundable status.";
					refundEmd.Refunded = false;
					refundEmd.NothingToRefund = true;
					emdsToRefund.Remove(refundEmd);
				}
				result.HistoryEvent = await HistoryItemRefundEmdNonRefundable.RecordAsync(context, session, nonRefundable, ct).ConfigureAwait(false);
			}

			if (session.GDSType == GdsEnum.Sabre)
			{
				nonRefundable = emdsToRefund.Where(x => x.Emd.Coupons.Any(c => c.CouponStatus != EmdStatusEnum.Open && c.CouponStatus != EmdStatusEnum.AirportControl)).ToArray();
				if (nonRefundable.Length != 0)
				{
					foreach (var refundEmd in nonRefundable)
					{
						refundEmd.Error = "At least one coupon has non-refundable status.";
						refundEmd.Refunded = false;
						refundEmd.NothingToRefund = true;
						emdsToRefund.Remove(refundEmd);
					}
					result.HistoryEvent = await HistoryItemRefundEmdNonRefundable.RecordAsync(context, session, nonRefundable, ct).ConfigureAwait(false);
				}
			}

			if (emdsToRefund.Count == 0)
			{
				result.HistoryEvent = await HistoryItemRefundEmdNoWork.RecordAsync(context, session, allEmdsToRefund.ToArray(), ct).ConfigureAwait(false);
				result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "All coupons has non-refundable status.";
				return ActionStateEnum.Skip;
			}

			//Apply EMD filter
			if (Filter is not null)
			{
				// The filtered list collects the rejected EMDs, that is the ones whose check
				// Result is false, and not the accepted ones.
				var filtered = new List<EmdToRefund>();
				foreach (var refundEmd in emdsToRefund)
				{
					var checkResult = await Filter.IsAcceptAsync(session.GDSType, refundEmd.Emd, context, ct).ConfigureAwait(false);
					if (checkResult.Result)
					{
						continue;
					}
					filtered.Add(refundEmd);
				}
				nonRefundable = filtered.ToArray();
				if (nonRefundable.Length != 0)
				{
					foreach (var refundEmd in nonRefundable)
					{
						refundEmd.Refunded = false;
						refundEmd.NothingToRefund = true;
						refundEmd.Error = "EMD filtered by custom filter.";
						emdsToRefund.Remove(refundEmd);
					}
					result.HistoryEvent = await HistoryItemRefundEmdFiltered.RecordAsync(context, session, nonRefundable, ct).ConfigureAwait(false);
				}

				if (emdsToRefund.Count == 0)
				{
					result.HistoryEvent = await HistoryItemRefundEmdNoWork.RecordAsync(context, session, allEmdsToRefund.ToArray(), ct).ConfigureAwait(false);
					result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "EMD filtered by custom filter.";
					return ActionStateEnum.Skip;
				}
			}

			//Office changing
			var defaultPcc = session.CurrentPCC;
			// Each EMD's PCC comes from GetPcc, with the session's current PCC as the fallback.
			// Distinct ensures that each office is looked up once.
			var pccs = emdsToRefund.Where(x => !x.NothingToRefund).Select(x => x.GetPcc(context, session.GDSType, defaultPcc)).Distinct();
			var offices = new List<GdsOfficeInfo>();
			foreach (var pcc in pccs)
			{
				var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, pcc, false, ct).ConfigureAwait(false);
				// A missing office or an auto-created office aborts with Error before any refund
				// is issued.
				if (office is null || office.IsAutoCreated)
				{
					await HistoryItemRefundEmdOfficeError.RecordAsync(context, session, pcc, office, emdsToRefund.ToArray(), ct).ConfigureAwait(false);
					return ActionStateEnum.Error;
				}
				offices.Add(office);
			}
			await HistoryItemRefundEmdToRefund.RecordAsync(context, session, emdsToRefund.ToArray(), ct).ConfigureAwait(false);

			// This is reset so that the verification step can tell whether the last refund already
			// left a successful commit and re-read.
			commitAndRereadResult = null;
			// Every PCC switch happens inside this scope, which is disposed asynchronously when
			// the block exits, including on the early returns.
			await using (var pccScope = new GdsPccScope(context, session))
			{
				foreach (var office in offices)
				{
					var prevPcc = session.CurrentPCC;
					// If the office switch fails, the work item receives a postpone request built
					// from the default delay settings and the session id, and the action returns
					// Postponed instead of Error.
					if (!await session.SwitchPccAsync(context, office.OfficeId, ct).ConfigureAwait(false))
					{
						result.HistoryEvent = await HistoryItemRefundEmdSwitchOfficeError.RecordAsync(context, session, prevPcc, office.OfficeId, ct).ConfigureAwait(false);
						await result.WorkItem.ErrorAsync(
							context,
							result.HistoryEvent,
							new PostponeRequestData(Title, TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay), GDSCommonSettings.DefaultPostponeDelayMax, session.SessionId)
						).ConfigureAwait(false);
						return ActionStateEnum.Postponed;
					}

					//Printers
					await using var printers = await session.SetPrintersAsync(
					context,
					office.TicketPrinterCountryCode,
					null,
					office.HardcopyPrinterAddress,
					office.InvoiceItineraryPrinterAddress,
					ct
					).ConfigureAwait(false);

					// Undesignated printers also postpone the action, and the printer error text
					// is copied into ErrorInfo.
					if (!printers.IsDesignated)
					{
						result.HistoryEvent = await HistoryItemRefundEmdPrinterError.RecordAsync(context, session, printers, ct).ConfigureAwait(false);
						await result.WorkItem.ErrorAsync(
							context,
							result.HistoryEvent,
							new PostponeRequestData(Title, TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay), GDSCommonSettings.DefaultPostponeDelayMax, session.SessionId)
						).ConfigureAwait(false);
						result.ErrorInfo = printers.Error;
						return ActionStateEnum.Postponed;
					}

					// The query is lazy and picks only undecided entries, those with Refunded
					// null, whose PCC equals this office. The check inside the loop repeats the
					// Refunded test for each item.
					var toRefunds = emdsToRefund.Where(x => !x.NothingToRefund && !x.Refunded.HasValue && x.GetPcc(context, session.GDSType, defaultPcc) == office.OfficeId);
					foreach (var toRefund in toRefunds)
					{
						if (toRefund.Refunded.HasValue)
						{
							continue;
						}

						// Processing stops at the first failed refund. Earlier entries stay
						// Refunded true, entries of later offices stay null, and Error is set only
						// if no error text exists yet.
						if (!await session.RefundEmdAsync(context, toRefund, ct).ConfigureAwait(false))
						{
							toRefund.Refunded = false;
							toRefund.Error ??= session.LastCommandError;
							result.HistoryEvent = await HistoryItemRefundEmdError.RecordAsync(context, session, emdsToRefund.ToArray(), ct).ConfigureAwait(false);
							result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? session.LastCommandError ?? "Refund error.";
							return ActionStateEnum.Error;
						}
						// On success the local EMD is stamped with a refund time, each coupon is
						// set to status RF and Refunded, and the EMD is saved.
						toRefund.Emd.RefundedUtc = DateTime.UtcNow;
						foreach (var coupon in toRefund.Emd.Coupons)
						{
							coupon.Status = "RF";
							coupon.CouponStatus = EmdStatusEnum.Refunded;
						}					
						await toRefund.Emd.SaveAsync(context, true, ct).ConfigureAwait(false);
						if (book is not null)
						{
							// The supplier's EmdRefund pause is used for this commit, and a
							// configured zero is replaced with 5 seconds, so every refund is
							// followed by a delayed commit and re-read.
							var delay = GdsPausePolicy.GetTotalDelaySeconds(context, toRefund.Emd.SupplierCode, GdsOperationType.EmdRefund);
							if (delay == 0) delay = 5;
							commitAndRereadResult = await session.CommitAndRereadAsync(context, book, delay, ct).ConfigureAwait(false);
							if (!commitAndRereadResult.OK)
							{
								toRefund.Refunded = false;
								toRefund.Error ??= session.LastCommandError;
								result.HistoryEvent = await HistoryItemErrorCommitReread.RecordAsync(context, session, commitAndRereadResult, ct).ConfigureAwait(false);
								result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "Commit/re-read error.";
								await result.WorkItem.ErrorAsync(context, Title, result.HistoryEvent).ConfigureAwait(false);
								return ActionStateEnum.Error;
							}
						}
						// Refunded becomes true only after the save and, when a book exists, a
						// successful commit.
						toRefund.Refunded = true;
					}
				}
			}

			//Verify the result of the refund
			if (book is not null)
			{
				// The current hints and cache settings are saved first, then caches are bypassed
				// so that the verification reads live data. The finally block restores both
				// settings even on an early return.
				var backendHints = context.BackendHints;
				var cacheUse = context.CacheUse;
				try
				{
					context.BackendHints |= BackendHintEnum.SkipCaches;
					context.CacheUse = CacheUseHint.NoRead | CacheUseHint.Disable | CacheUseHint.NoUpdate | CacheUseHint.InvalidateOnSave;
					// A new re-read happens only when no successful commit result exists, for
					// example when a book is present but no refund ran. After a committed refund,
					// that commit's re-read is reused.
					if (commitAndRereadResult?.OK != true) commitAndRereadResult = await session.ReReadAsync(context, book, ct).ConfigureAwait(false);
					if (!commitAndRereadResult.OK)
					{
						result.HistoryEvent = await HistoryItemErrorReread.RecordAsync(context, session, commitAndRereadResult, ct).ConfigureAwait(false);
						result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "Re-read error.";
						return ActionStateEnum.Error;
					}
					var emds = await book.GetEmdsAsync(context, ct).ConfigureAwait(false);
					foreach (var toRefund in allEmdsToRefund)
					{
						// EMDs are matched by EmdNumber. An entry that was marked refunded but is
						// now absent from the PNR is turned into a failure.
						var emd = emds.FirstOrDefault(x => x.EmdNumber == toRefund.Emd.EmdNumber);
						if (emd is null)
						{
							if (toRefund.Refunded.GetValueOrDefault())
							{
								toRefund.Refunded = false;
								toRefund.Error ??= "No EMD found in PNR after refund completed.";
							}
							continue;
						}
						// The wrapper now points to the freshly read EMD. A claimed refund that
						// still shows an Open or AirportControl coupon is downgraded, and ??=
						// keeps any earlier error text.
						toRefund.Emd = emd;
						if (toRefund.Refunded.GetValueOrDefault() && emd.Coupons is not null && emd.Coupons.Any(cpn => cpn.CouponStatus == EmdStatusEnum.Open || cpn.CouponStatus == EmdStatusEnum.AirportControl))
						{
							toRefund.Refunded = false;
							toRefund.Error ??= "Non-refunded coupon detected.";
						}
					}
				}
				finally
				{
					context.BackendHints = backendHints;
					context.CacheUse = cacheUse;
				}
			}

			// The final event covers all wrappers, including the ones excluded by the checks.
			result.HistoryEvent = await HistoryItemRefundEmdResult.RecordAsync(context, session, allEmdsToRefund, ct).ConfigureAwait(false);

			// Only the working list decides the outcome, so excluded EMDs do not cause Error,
			// while any refund undone by verification does.
			return emdsToRefund.All(x => x.Refunded == true) ? ActionStateEnum.Complete : ActionStateEnum.Error;
		}
	}
}
