/*
 * Runs NDC order payment, refund-quote and cancel-acceptance flows against an air workbench, then
 * keeps the stored GdsBooking in step with the result. Cash payment opens a workbench for the
 * booking PNR and adds a cash form of payment. It reads the offer identifiers out of the booked PQ
 * tattoos, applies the payment, commits, turns the commit reply into a booking and saves it.
 * Cancellation is two calls: NdcOrderReshopForCancelationAsync opens a workbench and requests a
 * refund quote, returning the workbench ID as ShoppingResponseID.
 * NdcAcceptOrderReshopForCancelationAsync then accepts that quote by the same ID and re-reads the
 * booking. Context cache and backend settings are changed only inside
 * TelvoniaSession.DataContextSave using scopes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
	public partial class TravelportJsonAirSession
	{
		// airWorkbenchOpen through airWorkbenchAddCashFOP/airWorkbenchAddCreditCardFOP/airWorkbenchAddOtherFOP
		//    With PaxRefs, including MetricsCode
		// PriceQuote
		// airWorkbenchApply for each payment component
		// airWorkbenchCommit
		[Obsolete($"Property is deprecated, please use {nameof(NdcOrderCashPaymentAsync)}(context, string pnr, value, checkForStatusHD, ct) instead.")]
		public async Task<GdsBooking> NdcOrderCashPaymentAsync(
			DataContext context,
			string orderID,
			MoneyValue value,
			CancellationToken ct,
			GdsBooking book = null,
			String cardId = null,
			Travel.Telvonia.DataFabric.Gds.Auth3DData data3D = null
		)
		{
			// The doubled braces survive interpolation as single braces, so Serilog receives
			// {OrderID} and {value} as template placeholders filled from the trailing arguments.
			Log.Debug($"\n\n{nameof(NdcOrderCashPaymentAsync)} invoked with: OrderID={{OrderID}}, Value={{value}}\n", orderID, value);

			GdsBooking fakeBook = new GdsBooking(false, GdsBooking.EncodeId("-FAKE-", null, GDSType, CurrentPCC))
			{
				NdcOrderId = orderID
			};

			//============================================================================
			// First - let's create AirWorkbench.
			// We will call with the booking PNR.
			AirWorkbenchOpenFunction openFunc = new AirWorkbenchOpenFunction(this);
			// The workbench is opened from the booking's PNR, so the booking argument has to be
			// supplied even though it is declared optional.
			var openAnswer = await openFunc.AirWorkbenchOpenAsync(context, book.PNR, ct).ConfigureAwait(false);
			// The "as" cast turns a reply of any other type into null, which takes the same
			// exception path as a missing reply.
			var reservation = openAnswer?.Answer?.ReservationResponse?.Reservation as Reservation
				?? throw new ApplicationException($"{nameof(AirWorkbenchOpenFunction.AirWorkbenchOpenAsync)} returns no {nameof(ReservationResponseWrapper.ReservationResponse)}.{nameof(ReservationResponseWrapper.ReservationResponse.Reservation)}");

			// This identifier addresses the workbench in every later call of the flow: add FOP,
			// apply and commit.
			string workbenchId = reservation.Identifier?.Value
								 ?? throw new ApplicationException($"{nameof(AirWorkbenchOpenFunction.AirWorkbenchOpenAsync)} returns no Workbench Identifier.Value");

			//============================================================================
			// Let's add needed FOPs
			AirWorkbenchAddFOPFunction addFopFunc = new AirWorkbenchAddFOPFunction(this);
			// Only a cash form of payment is added here; both IDs it returns are needed by the
			// apply step below.
			var addFopAnswer = await addFopFunc.AirWorkbenchAddCashFOPAsync(context, workbenchId, ct);

			string fopID = addFopAnswer?.FopId ?? throw new ApplicationException($"{nameof(AirWorkbenchOpenFunction.AirWorkbenchOpenAsync)} returns no FOP ID");
			string fopGuidID = addFopAnswer?.FopGuidId ?? throw new ApplicationException($"{nameof(AirWorkbenchOpenFunction.AirWorkbenchOpenAsync)} returns no FOP GUID ID");

			//============================================================================
			// Now let's ApplyFOP for the booked PQs.
			GdsFixedPQ[] bookPQs = book.GetPQs(context, false) ?? throw new ApplicationException($"{nameof(book.GetPQs)} returns with null result");
			// An empty PQ list is rejected here, so the later grouping always has at least one
			// group for Single().
			if (bookPQs.Length == 0) throw new ApplicationException($"Booking PQs has no PQs");
			// Each tattoo is split at '@': the left part is the JSON offer ID and the right part
			// is the '|'-joined offer ID, owner and base64 ID. For example, "A1@OF1|XX|Q1" gives
			// ("A1", "OF1|XX|Q1").
			var pqPaxTypeSplittedFromJoinedOfferIdArray =
				bookPQs
					.Select(pq => pq.Tattoo.SplitToArray('@'))
					.Select(x => (jsonOfferId: x.ElementAtOrDefault(0), ownerJoinedWithBase64Id: x.ElementAtOrDefault(1)))
					.ToArray();
			var pqGoupedByJoinedOfferIdArray = pqPaxTypeSplittedFromJoinedOfferIdArray
				.GroupBy(x => x.ownerJoinedWithBase64Id)
				.ToArray();
			// All PQs must carry the same '|'-joined part; one payment is applied to a single
			// offer, so two different offers stop the flow.
			if (pqGoupedByJoinedOfferIdArray.Length > 1) throw new ApplicationException("Booking PQs differ in |-joined offer identifesrs");
			string singleJoinedOfferId = pqGoupedByJoinedOfferIdArray.Single().Key;
			// Continuing the example, "OF1|XX|Q1" gives offerId "OF1", owner "XX" and base64 ID
			// "Q1"; a missing part throws.
			string[] splittedOfferIdParts = singleJoinedOfferId.SplitToArray('|');
			string offerId = splittedOfferIdParts.ElementAtOrDefault(0) ?? throw new ApplicationException();
			string offerOwner = splittedOfferIdParts.ElementAtOrDefault(1) ?? throw new ApplicationException();
			string offerBase64Id = splittedOfferIdParts.ElementAtOrDefault(2) ?? throw new ApplicationException();
			string undecoratedOfferId = UndecorateJsonId(offerId);

			// With no amount given, the full price is charged: the sum of GrandTotal over every
			// booked PQ.
			if (value == null)
			{
				//Ticket cashPayment is asked
				value = MoneyValueHelper.Sum(bookPQs, pq => pq.GrandTotal(null, "!!!", null), null, null, null);
			}

			AirWorkbenchApplyFOPFunction paymentFunc = new AirWorkbenchApplyFOPFunction(this);
			var paymentAnswer = await paymentFunc.AirWorkbenchApplyFOPAsync(context: context,
				workbenchId: workbenchId,
				fopId: fopID,
				fopGuidId: fopGuidID,
				value: value,
				undecoratedOfferId,
				offerOwner,
				offerBase64Id: offerBase64Id, ct).ConfigureAwait(false);

			// A null apply answer stops the flow before commit, so nothing is committed for a
			// failed apply.
			if (paymentAnswer == null) throw new ApplicationException($@"{nameof(AirWorkbenchApplyFOPFunction.AirWorkbenchApplyFOPAsync)} returns with null");

			//============================================================================
			// Let's commit payment
			AirWorkbenchCommitFunction commitFunc = new AirWorkbenchCommitFunction(this);
			var commitAnswer = await commitFunc.AirWorkbenchCommitAsync(context, workbenchId, ct).ConfigureAwait(false);
			// The last analyzed error text is appended so the GDS error message appears in the
			// exception.
			if (commitAnswer == null) throw new ApplicationException($@"{nameof(AirWorkbenchCommitFunction.AirWorkbenchCommitAsync)} returns with null" + Environment.NewLine + LastAnalyzedError?.ErrorMsg);

			//============================================================================
			// Process commit response
			book ??= new GdsBooking(false, GdsBooking.EncodeId("", null, GDSType, null));
			var reply = commitAnswer?.Answer
						?? throw new ApplicationException($"{nameof(AirWorkbenchCommitFunction.AirWorkbenchCommitAsync)} returns no {nameof(ReservationResponseWrapper)} result"); 
			// The commit reply is parsed with all booking parts into the booking object; the
			// result must be Success and must hold a GdsBooking.
			var fillResult = await ReplyProcessor.ProcessBookReplyAsync(book, this, reply, context, GdsBookingPartEnum.All, ct);
			if (fillResult.Status != FillDataResultStatusEnum.Success)
				throw new ApplicationExceptionMultiline($"{nameof(ReplyProcessor.ProcessBookReplyAsync)} returned with null result, Error: " + Environment.NewLine + fillResult?.ErrorMessage);
			if (fillResult.FilledObject is not GdsBooking filledBook)
				throw new ApplicationException($"{nameof(ReplyProcessor.ProcessBookReplyAsync)} returned no filled booking result, Error: " + Environment.NewLine + fillResult?.ErrorMessage);

			//============================================================================
			// Save booking
			bool saveResult = await filledBook.SaveAsync(context, false, ct);
			// A failed save throws, so the caller never receives a booking that was not stored.
			if (!saveResult) throw new ApplicationException($"{nameof(NdcOrderCashPaymentAsync)} cannot save GdsBooking PNR {filledBook.PNR} OrderID {filledBook.NdcOrderId}");

			//============================================================================
			// return
			return (GdsBooking)fillResult.FilledObject;
		}

		// Cancels Untickered PNRs
		// Request a reshop quote
		public async Task<OrderReshopForRefundResult> NdcOrderReshopForCancelationAsync(
			DataContext context,
			string pnr,
			string pcc,
			CancellationToken ct
		)
		{
			// Pnr and pcc are only passed to the logger through this message; CurrentPCC is what
			// the lookup below uses.
			Log.Debug($"\n\n{nameof(NdcOrderReshopForCancelationAsync)} invoked with: Pnr={{Pnr}}, Pcc={{Pcc}}\n");

			// The ReloadFetch and DisableLockOnPNR settings made below stay in force for the rest
			// of the method, including the nested reshop call at the end.
			using var contextSave = new TelvoniaSession.DataContextSave(context);
			context.CacheUse = CacheUseHint.ReloadFetch;
			context.BackendHints = BackendHintEnum.DisableLockOnPNR;
			var book = await GdsBooking.GetBookingAsync(context, GDSType, pnr, null, false, ct, CurrentPCC);
			// A booking that is missing or not in the Synchronized state cannot be reshopped.
			if (book == null || book.SyncState != SyncStateEnum.Synchronized)
				throw new ApplicationException($"NdcProcessItineraryReadAsync GdsBooking(s) not found for " +
					$"GDSType {GDSType}, PCC {CurrentPCC}, PNR {pnr}");

			string orderId = book.NdcOrderId;
			// Without an NDC order ID there is nothing to quote a refund for.
			if (string.IsNullOrWhiteSpace(orderId)) throw new Exception();
			// The last PQs, together with the optional services in Cancelled status, become the
			// set of items whose tattoos are sent for the refund quote.
			var gdsFixedPQ = book.GetLastPQs(context, false);
			var gdsServices = book.GetOptionalServices(context, false, true);
			gdsServices = gdsServices
				.Where(svc => svc.Status == GdsOptionalServiceStatusEnum.Cancelled)
				.ToArray();

			return await NdcOrderReshopForCancelationAsync(context, book, pnr, orderId, gdsFixedPQ, ct, gdsServices);
		}

		public async Task<OrderReshopForRefundResult> NdcOrderReshopForCancelationAsync(
			DataContext context,
			GdsBooking book,
			string pnr,
			string orderId,
			GdsFixedPQ[] pqsToDelete,
			CancellationToken ct,
			GdsOptionalService[] svcsToDelete = null
		)
		{
			// PQ tattoos come first, then service tattoos, all in one list; the overload below
			// only uses the shared part after '@'.
			var pqToDeleteTattoos = pqsToDelete.Select(p => p.Tattoo).ToArray();
			if (svcsToDelete?.Length > 0) pqToDeleteTattoos = pqToDeleteTattoos.Concat(svcsToDelete.Select(svc => svc.Tattoo)).ToArray();
			// The string-array overload is called with autoExch set to false.
			var result = await NdcOrderReshopForCancelationAsync(
				context,
				book,
				pnr,
				orderId,
				pqToDeleteTattoos,
				ct,
				false);
			// Each refund item is matched back to its PQ by tattoo to get passenger indexes. An
			// item that matches no PQ, such as one from a service tattoo, ends with no pax refs
			// and makes the method throw. Two PQs sharing a tattoo make SingleOrDefault throw.
			foreach (var item in result.RefundItems)
			{
				item.PaxRefs = pqsToDelete.SingleOrDefault(p => p.Tattoo == item.PqTattoo)
					?.PaxIndexes;
				if (!(item.PaxRefs?.Length > 0)) throw new ApplicationException("TODO: ???");
			}

			return result;
		}

		public async Task<OrderReshopForRefundResult> NdcOrderReshopForCancelationAsync(
			DataContext context,
			GdsBooking book,
			string pnr,
			string orderId,
			string[] orderItemsToDelete,
			CancellationToken ct,
			bool autoExch = true
		)
		{
			//============================================================================
			// First we create AirWorkbench
			// We call with only pnr
			AirWorkbenchOpenFunction openFunc = new AirWorkbenchOpenFunction(this);
			// This workbench is opened only to produce a refund quote; its ID is returned as
			// ShoppingResponseID for the accept step.
			var openAnswer = await openFunc.AirWorkbenchOpenAsync(context, pnr, ct).ConfigureAwait(false);
			var reservation = openAnswer?.Answer?.ReservationResponse?.Reservation as Reservation
				?? throw new ApplicationException($"{nameof(AirWorkbenchOpenFunction.AirWorkbenchOpenAsync)} returns no {nameof(ReservationResponseWrapper.ReservationResponse)}.{nameof(ReservationResponseWrapper.ReservationResponse.Reservation)}");

			string workbenchId = reservation.Identifier?.Value
				?? throw new ApplicationException($"{nameof(AirWorkbenchOpenFunction.AirWorkbenchOpenAsync)} returns no Workbench Identifier.Value");

			// The same '@' and '|' tattoo parsing as in the payment flow is used. All items must
			// share one joined offer ID, and an empty list makes Single() throw.
			var pqPaxTypeSplittedFromJoinedOfferIdArray =
				orderItemsToDelete
					.Select(t => t.SplitToArray('@'))
					.Select(x => (jsonOfferId: x.ElementAtOrDefault(0), ownerJoinedWithBase64Id: x.ElementAtOrDefault(1)))
					.ToArray();
			var pqGoupedByJoinedOfferIdArray = pqPaxTypeSplittedFromJoinedOfferIdArray
				.GroupBy(x => x.ownerJoinedWithBase64Id)
				.ToArray();
			if (pqGoupedByJoinedOfferIdArray.Length > 1) throw new ApplicationException("Booking PQs differ in |-joined offer identifesrs");
			string singleJoinedOfferId = pqGoupedByJoinedOfferIdArray.Single().Key;
			string[] splittedOfferIdParts = singleJoinedOfferId.SplitToArray('|');
			// Only the base64 part of the offer ID is sent with the refund quote request.
			string offerBase64Id = splittedOfferIdParts.ElementAtOrDefault(2) ?? throw new ApplicationException();

			//============================================================================
			// airWorkbenchRefundQuote
			AirWorkbenchRefundQuoteFunction refundFunc = new AirWorkbenchRefundQuoteFunction(this);
			var refundAnswer = await refundFunc.AirWorkbenchRefundQuoteAsync(context, workbenchId, offerBase64Id, ct).ConfigureAwait(false);

			if (refundAnswer == null) throw new ApplicationException($@"{nameof(AirWorkbenchRefundQuoteFunction.AirWorkbenchRefundQuoteAsync)} returns with null");

			//================
			// if booking has tickets or EMDs then it is refund, othervise void
			var gdsTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
			var gdsEMDs = await book.GetEmdsAsync(context, ct, false).ConfigureAwait(false);
			// The booking counts as paid if it has at least one ticket or EMD; the reply is then
			// read as a refund, otherwise as a void.
			var isPaid = gdsTickets?.Length > 0 || gdsEMDs?.Length > 0;
			var result = ProcessOrderReshopRS_Refund(refundAnswer, isPaid);
			// The workbench ID is handed back as ShoppingResponseID so that
			// NdcAcceptOrderReshopForCancelationAsync can accept the quote on the same workbench.
			result.ShoppingResponseID = workbenchId;
			result.OrderID = orderId;
			return result;
		}

		public async Task<GdsBooking> NdcOrderCancelAsync(
			DataContext context,
			string pnr,
			string shoppingResponseID,
			string offerID,
			string ownerID,
			NdcAcceptReshopFunction.OfferItemPaxes[] orderItemPaxes,
			CancellationToken ct
		)
		{
			// Cancellation is done by accepting the previously quoted refund, with withPayment set
			// to false.
			var result = await NdcAcceptOrderReshopForCancelationAsync(context, pnr, shoppingResponseID, offerID, ownerID, orderItemPaxes, ct, false);
			return result;
		}

		public async Task<GdsBooking> NdcOrderCancelViaCancelAsync(
			DataContext context,
			string pnr,
			CancellationToken ct
		)
		{
			GdsBooking book;
			using (new TelvoniaSession.DataContextSave(context))
			{
				context.CacheUse = CacheUseHint.ReloadFetch;
				context.BackendHints = BackendHintEnum.DisableLockOnPNR;
				// This first read only locates the booking under the current PCC without a PNR
				// lock; its GdsType, PNR, BookDate and HomePCC key the second read below.
				book = await GdsBooking.GetBookingAsync(context, GDSType, pnr, null, false, ct, CurrentPCC);
				if (book == null || book.SyncState != SyncStateEnum.Synchronized)
					throw new ApplicationException($"NdcProcessItineraryReadAsync GdsBooking(s) not found for " +
												   $"GDSType {GDSType}, PCC {CurrentPCC}, PNR {pnr}");
			}

			string orderID = book.NdcOrderId;
			string orderOwner = book.NdcOrderOwner;
			using (new TelvoniaSession.DataContextSave(context))
			{
				context.CacheUse = CacheUseHint.Skip;
				context.BackendHints = BackendHintEnum.None;
			}

			using (new TelvoniaSession.DataContextSave(context))
			{
				// LoadUpdate is OR-ed into the context's existing CacheUse instead of replacing
				// it, and the read runs at low backend priority.
				context.CacheUse |= CacheUseHint.LoadUpdate;
				context.BackendHints = BackendHintEnum.LowPriority;
				var readBooking = await GdsBooking.GetBookingAsync(context, book.GdsType, book.PNR, book.BookDate, false, ct, book.HomePCC);
				if (readBooking == null || readBooking.SyncState != SyncStateEnum.Synchronized)
				{
					throw new ApplicationException($"{nameof(OnAcceptScheduleChangesAsync)} cannot retrieve from GDS (and save into DB) updated {nameof(GdsBooking)} for PNR {pnr}");
				}

				// The freshly read booking is returned, not the one loaded at the start of the
				// method.
				return readBooking;
			}
		}

		public async Task<GdsBooking> NdcAcceptOrderReshopForCancelationAsync(
			DataContext context,
			string pnr,
			string shoppingResponseID,
			string offerID,
			string ownerID,
			NdcAcceptReshopFunction.OfferItemPaxes[] orderItemPaxes,
			CancellationToken ct,
			bool withPayment = false
		)
		{
			GdsBooking book;
			using (new TelvoniaSession.DataContextSave(context))
			{
				context.CacheUse = CacheUseHint.ReloadFetch;
				context.BackendHints = BackendHintEnum.DisableLockOnPNR;
				// The booking must be found and Synchronized before the quote is accepted, because
				// its key fields drive the re-read afterwards.
				book = await GdsBooking.GetBookingAsync(context, GDSType, pnr, null, false, ct, CurrentPCC);
				if (book == null || book.SyncState != SyncStateEnum.Synchronized)
					throw new ApplicationException($"{nameof(NdcAcceptOrderReshopForCancelationAsync)} GdsBooking(s) not found for " +
												   $"GDSType {GDSType}, PCC {CurrentPCC}, PNR {pnr}");
			}

			string orderID = book.NdcOrderId;
			var paxes = await book.GetPassengersAsync(context, false, ct);
			AirWorkbenchAcceptRefundQuoteFunction acceptFunc = new AirWorkbenchAcceptRefundQuoteFunction(this);
			// shoppingResponseID is used as the workbench ID here, so it must be the value
			// returned by the reshop step; offerID selects the quote to accept.
			var acceptAnswer = await acceptFunc.AirWorkbenchAcceptRefundQuoteAsync(context, shoppingResponseID, offerID, ct).ConfigureAwait(false);

			// A null answer means the acceptance failed, and the last analyzed GDS error is
			// appended to the exception message.
			if (acceptAnswer == null)
			{
				throw new ApplicationExceptionMultiline($"NdcAcceptReshopAsync returned with null result, Error: "
														+ Environment.NewLine + LastAnalyzedError?.ErrorMsg);
			}

			// Now we reread booking from GDS, save into DB and reload
			using (new TelvoniaSession.DataContextSave(context))
			{
				// After acceptance the booking is re-read from the GDS with LoadUpdate, so the
				// store reflects the cancellation, and the re-read copy is returned.
				context.CacheUse = CacheUseHint.LoadUpdate;
				context.BackendHints = BackendHintEnum.LowPriority;
				var readBooking = await GdsBooking.GetBookingAsync(context, book.GdsType, book.PNR, book.BookDate, false, ct, book.HomePCC);
				if (readBooking == null || readBooking.SyncState != SyncStateEnum.Synchronized)
				{
					throw new ApplicationException($"{nameof(NdcAcceptOrderReshopForCancelationAsync)} cannot retrieve from GDS (and save into DB) created {nameof(GdsBooking)} for PNR {book.PNR}");
				}

				return readBooking;
			}
		}

	}
}
