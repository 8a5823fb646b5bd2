/*
 * Serves the version 3 refund endpoints. One checks tickets against refund rules, one returns
 * category 16 fare rules for a single ticket, and one turns posted rule text into a FareRule. The
 * two query endpoints first clean up the PNR and ticket-number input. They then set up the shared
 * DataContext with a business-context entry, a GDS restriction and, if asked, a cache bypass. Only
 * after that do they pass the work to a new Tester built on the controller's logger.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

using EVDEFEN.FareRule;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using BelbeRix;
using EVDEFEN.API.Internal;
using EVDEFEN.API.Internal.Refunds.v3;

namespace EVDEFEN.API.Controllers.v3
{
	[ApiVersion("3")]
	public class RefundsController : RefundControllerBase
	{
		#region Construction

		readonly ILogger<RefundsController> _logger;
		readonly DataContext _dataContext;

		public RefundsController(ILogger<RefundsController> logger, DataContext dataContext)
		{
			_logger			= logger;
			_dataContext	= dataContext;
		}

		#endregion


		#region Public methods

		/// <summary>
		/// When a PNR is given, it wins. The booking is loaded by PNR and the parsed ticket numbers
		/// go along with it. Otherwise the tickets are resolved from the ticket numbers alone.
		/// </summary>
		[HttpGet]
		[Authorize]
		public async Task<VerifiedTickets[]> CheckRulesAsync(GdsEnum gds, 
										CancellationToken ct, 
										string pnr = null, 
										string ticketNumbers = null, 
										bool removeUnprocessed = true, 
										bool useTaxRefundRulesets = true, 
										bool useTicketRule = true, 
										bool useFastCheck = true, 
										bool forceGdsRead = false,
										bool ignoreTicketStatus = false,
										bool deleteDetails = false,
										bool deleteDebugData = true)
		{
			_logger?.LogDebug("CheckRules for Gds:{Gds} PNR:{Pnr} Tickets:{Tickets}", gds, pnr, ticketNumbers);

			if (gds == GdsEnum.Unknown || gds == GdsEnum.Manual)
				throw new ArgumentException("GDS should be specified.", nameof(gds));

			// Strips spaces and tabs, so "AB C12" becomes "ABC12".
			if (!string.IsNullOrWhiteSpace(pnr))
				pnr = pnr.RemoveCharacters(PnrRemoveChars);

			if (string.IsNullOrWhiteSpace(pnr) && string.IsNullOrWhiteSpace(ticketNumbers))
				throw new ApplicationException("You must specify at least PNR or ticket number.");

			// Splits on comma, space or semicolon, then drops dashes, spaces and tabs in each
			// part. For example, "123-456;789" gives "123456" and "789". A null input gives an
			// empty array.
			string[] tkts 
						= ticketNumbers
						?.Split(TicketNumberSeparators, StringSplitOptions.RemoveEmptyEntries)
						?.Select(x => x.RemoveCharacters(TicketNumberRemoveChars))
						?.ToArray()
						 ?? Array.Empty<string>();

			_dataContext.PushBusinessContext($"Handling /refunds/checkrules v.3 call."); 
			_dataContext.SetGdsRestriction(gds, null);

			// The flags are ORed in, so any cache hints already set on the context stay in place.
			if (forceGdsRead)
				_dataContext.CacheUse |= CacheUseHint.IgnoreCacheRead | CacheUseHint.UseFreshData;

			var tester = new Tester(_logger);
			if (!string.IsNullOrWhiteSpace(pnr))
			{
				// Lazy-field loading is requested only on the PNR path.
				_dataContext.BackendHints |= BackendHintEnum.LoadLazyFields;

				// The time is taken before the fetch, so the check below can tell whether a sync
				// attempt happened during this call.
				var start = DateTime.UtcNow;
				var booking = await GdsBooking.GetBookingAsync(_dataContext, gds, pnr, null, false, ct);

				// Fails if there is no booking at all. It also fails if the last successful sync
				// year is after 2020, no sync was attempted after the start time, and the state is
				// neither Synchronized nor New. The exception text carries the booking's last sync
				// error.
				if (booking == null || (booking.LastSuccessSyncTime.Year > 2020 && booking.LastSyncTime <= start && booking.SyncState != SyncStateEnum.Synchronized && booking.SyncState != SyncStateEnum.New))
					throw new ApplicationException($"Cannot get reservation for {pnr}@{gds}: {booking?.LastSyncError}");

				return await tester.CheckTicketsAsync(_dataContext, 
													gds, 
													booking, 
													tkts, 
													removeUnprocessed, 
													useTaxRefundRulesets, 
													useTicketRule, 
													useFastCheck, 
													ignoreTicketStatus,
													deleteDetails, 
													deleteDebugData, 
													ct);
			}
			else
			{
				// Here tkts can still be empty, for example when ticketNumbers is just ",;",
				// because the earlier check looked only at the raw string.
				var gdsTkts = await PrepareGdsTicketsAsync(_dataContext, gds, tktNumbers: tkts, ct: ct);
					
				return await tester.CheckTicketsAsync(_dataContext, 
													gds, 
													gdsTkts.ToArray(), 
													removeUnprocessed, 
													useTaxRefundRulesets, 
													useTicketRule, 
													useFastCheck,
													ignoreTicketStatus,
													deleteDetails, 
													deleteDebugData, 
													ct);
			}
		}

		[HttpGet]
		[Authorize]
		public async Task<FareRule.FareRule[]> ShowCat16RulesAsync(GdsEnum gds, string ticketNumber, CancellationToken ct, bool forceGdsRead = false, bool useStatistics = false)
		{
			_logger?.LogDebug("ShowCat16RulesAsync for Gds:{Gds} Ticket:{Tickets}", gds, ticketNumber);

			if (gds == GdsEnum.Unknown || gds == GdsEnum.Manual)
				throw new ArgumentException("GDS should be specified.", nameof(gds));

			// Input is trimmed first, so a value of only spaces fails the next check.
			ticketNumber = ticketNumber?.Trim();

			if (string.IsNullOrWhiteSpace(ticketNumber))
				throw new ApplicationException("You must specify ticket number.");

			string[] tkts 
						= ticketNumber
						?.Split(TicketNumberSeparators, StringSplitOptions.RemoveEmptyEntries)
						?.Select(x => x.RemoveCharacters(TicketNumberRemoveChars))
						?.ToArray()
						 ?? Array.Empty<string>();

			// Input like "123 456" splits into two numbers and is rejected here.
			if (tkts.Length != 1)
				throw new ApplicationException("You must specify exactly one ticket number.");

			_dataContext.PushBusinessContext($"Handling /refunds/showcat16rules v.3 call."); 
			_dataContext.SetGdsRestriction(gds, null);

			if (forceGdsRead)
				_dataContext.CacheUse |= CacheUseHint.IgnoreCacheRead | CacheUseHint.UseFreshData;

			var gdsTkts = await PrepareGdsTicketsAsync(_dataContext, gds, tktNumbers: tkts, ct: ct);

			// Guards the gdsTkts[0] access below.
			if (gdsTkts.Count == 0)
				throw new ApplicationException("No ticket to process.");

			var tester = new Tester(_logger);
			return await tester.ShowCat16RulesAsync(_dataContext, gds, gdsTkts[0], ct, useStatistics);
		}

		[HttpPost]
		[Authorize]
		[PlainTextPayload]
		public FareRule.FareRule ConvertCat16Text()
		{
			// Reads the whole request body as text, and disposing the reader also closes the body
			// stream.
			using (var reader = new StreamReader(Request.Body))
			{
				var text = reader.ReadToEnd();
				if (string.IsNullOrWhiteSpace(text))
					throw new ApplicationException("No text to process.");

				return EVDEFEN.FareRule.FareRule.Build(text, null);
			}
		}

		#endregion

		/// <summary>
		/// A space acts both as a separator and as a removed character. Tabs and dashes are only
		/// removed, so "123-456" stays one ticket.
		/// </summary>
		static readonly char[] TicketNumberSeparators	= new[] { ',', ' ', ';' };
		static readonly char[] TicketNumberRemoveChars	= new[] { ' ', '-', '\t' };
		static readonly char[] PnrRemoveChars			= new[] { ' ', '\t' };
	}
}
