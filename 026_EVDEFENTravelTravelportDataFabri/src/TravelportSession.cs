/*
 * Implements the Worldspan side of the Travelport session. Most operations first call
 * PrepareCrypticSessionAsync, then hand the work to the cryptic session. If no cryptic session
 * could be opened, they return a failure result, null or false. Remark and ZENBEVIA writes finish
 * through InternalProcessActionEndAsync and report the text they sent. The daily sales load walks
 * the daily documentation log day by day and page by page, saving one sale record per ticket.
 * Other members clean up remark text, check PCC syntax, build the infant SSR command and lazily
 * build the blacklist regex list.
 */
using System.Text.RegularExpressions;
using Serilog;
using EVDEFEN.AntlrParser.LockaTimaticFareSearchLanguage;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Pricing;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

public partial class TravelportSession : UapiSessionBase {
	private string[]? _createdPQTattoos;

	/// <summary>
	/// Cache for the blacklist patterns. It is filled once under RegexLock by
	/// WorldspanBlacklistCarrierRegexes, and volatile lets the unlocked first check see the
	/// finished array.
	/// </summary>
	private static volatile Regex[]? _worldspanBlacklistCarrierRegexes;

	public override bool UseUapiSession => false;

	public override bool SupportInQueueMode => true;

	public override GdsEnum GDSType => GdsEnum.Worldspan;

	/// <summary>
	/// Typed view of CrypticSession. The cast gives null when the session is of another type.
	/// </summary>
	private WorldspanCrypticSession? MyCrypticSession => CrypticSession as WorldspanCrypticSession;

	protected override string GetUserName() => WorldspanSettings.WorldspanUserSignature;

	protected override async Task<GdsSession.GdsFunctionResult> OnWriteRemarkAsync(
		DataContext context,
		GdsBooking book,
		string remarkText,
		GdsActionEndEnum actionEnd,
		CancellationToken ct
	) {
		// Preparing can leave CrypticSession null, which is reported as a failure without writing
		// anything.
		await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
		if (CrypticSession == null)
			return new("Cannot open cryptic session", LastCommandError);

		// The caller's action end is applied only after the remark was written.
		if (await MyCrypticSession!.WriteRemarkAsync(
			    context, book.PNR, GdsRemark.Basic(null, null, remarkText),
			    ct
		    ).ConfigureAwait(false))
			return await InternalProcessActionEndAsync(context, book, actionEnd, ct: ct).ConfigureAwait(false);

		return new("Cannot write remark", LastCommandError);
	}


	/// <summary>
	/// Writes the remarks in order and stops at the first failure. A remark's text is added before
	/// its write, so WrittenText includes the failed one: for remarks A, B, C where B fails,
	/// WrittenText is "A\nB".
	/// </summary>
	protected override async Task<GdsSession.GdsFunctionResult> OnWriteRemarkAsync(
		DataContext context,
		GdsBooking book,
		GdsRemark[] remarks,
		GdsActionEndEnum actionEnd,
		CancellationToken ct
	) {
		await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
		if (CrypticSession == null)
			return new("Cannot open cryptic session", LastCommandError);

		List<string> writtenText = [];
		foreach (var remark in remarks) {
			writtenText.Add(remark.Text);
			if (!await MyCrypticSession!.WriteRemarkAsync(context, book.PNR, remark, ct).ConfigureAwait(false))
				return new GdsSession.GdsFunctionResult("Cannot write remark", LastCommandError) {
					WrittenText = string.Join("\n", writtenText),
				};
		}

		var result = await InternalProcessActionEndAsync(context, book, actionEnd, ct: ct).ConfigureAwait(false);
		result.WrittenText = string.Join("\n", writtenText);
		return result;
	}

	protected override async Task<GdsSession.GdsFunctionResult> OnWriteZenbeviaAsync(
		DataContext context,
		GdsBooking book,
		string carrierCode,
		string zenbeviaText,
		CancellationToken ct
	) {
		await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
		if (CrypticSession == null)
			return new("Cannot open cryptic session", LastCommandError);

		List<string> writtenText = [];

		// The ZENBEVIA text is passed before the carrier code, reversing the order of this
		// method's parameters.
		var writeZenbeviaResult = await CrypticSession.WriteZenbeviaAsync(context, book.PNR, zenbeviaText, carrierCode, ct)
											 .ConfigureAwait(false);
		if (!writeZenbeviaResult) {
			return new("Cannot write ZENBEVIA", LastCommandError);
		}

		writtenText.Add(zenbeviaText);
		// ZENBEVIA always ends with Keep, whatever the caller's action for remarks.
		var result = await InternalProcessActionEndAsync(context, book, GdsActionEndEnum.Keep, ct: ct).ConfigureAwait(false);
		result.WrittenText = string.Join("\n", writtenText);
		return result;
	}

	/// <summary>
	/// Reads the daily documentation log for each day in the window and stores each listed ticket
	/// as a GdsDocSaleInfo. Returns the document numbers saved, including those saved before a
	/// cancellation or exception.
	/// </summary>
	protected override async Task<List<string>> OnGetTicketDailySalesAsync(
		DataContext context,
		DateTime? startDateTime,
		DateTime? endDateTime,
		int? lastGdsLine,
		CancellationToken ct
	) {
		Log.ForContext<TravelportSession>().Debug("LoadUt for PCC={CurrentPcc}", CurrentPCC);

		List<string> ret = [];
		context.PushBusinessContext("Load tickets from Travelport");
		try {
			// Default window: if startDateTime is null, loading starts at UTC midnight ten days
			// before today; if endDateTime is null, it ends today (UTC).
			var end = endDateTime ?? DateTime.UtcNow;
			var fromDate = DateTime.UtcNow.Date.AddDays(-10);
			if (startDateTime.HasValue) fromDate = startDateTime.Value.Date;

			try {
				// Preparation ignores ct; only the log reads and saves below observe it.
				await PrepareCrypticSessionAsync(context, CancellationToken.None).ConfigureAwait(false);
				if (CrypticSession != null) {
					var dt = fromDate;
					do {
						// Each day starts at lastGdsLine. When that is above zero, tryFromZero
						// allows one restart from row 0 if the first read at that row returns
						// nothing.
						var row = lastGdsLine ?? 0;
						var tryFromZero = false;
						if (row > 0)
							tryFromZero = true;

						List<DailyDocumentationLogRow> ticketsForLoading = [];

						while (true) {
							Log.ForContext<TravelportSession>().Debug("Load DDS for {Date:d}; row={Row}", dt, row);
							var tickets =
								await MyCrypticSession!.LoadDailyDocumentationLogTicketNumbersAsync(
										context, dt.Date, row, ct
									)
									.ConfigureAwait(false);
							// An empty read with a retry pending rewinds to row 0 for the same day
							// instead of ending it.
							if ((tickets == null || tickets.Count < 1) & tryFromZero) {
								row = 0;
								tryFromZero = false;
							} else {
								// An empty read with no retry pending means the day's log is
								// exhausted.
								if (((tickets == null) || (tickets.Count < 1)) && (!tryFromZero)) {
									break;
								}

								tryFromZero = false;
								row = tickets!.Last().Line + 1;
								// Keeps non-empty rows whose trimmed status is blank or not in the
								// listed set. The status stored later is the untrimmed value.
								ticketsForLoading.AddRange(
									tickets.Where(
										x =>
											!x.IsEmpty &&
											(
												string.IsNullOrWhiteSpace(x.Status)
												|| !new[] { "V", "V*", "ER", "X", "R", "RF", "N", "XR" }
													.Contains(x.Status.Trim())
											)
									)
								);

								// On cancellation, rows already filtered for this day are not
								// saved; only earlier days' saves are returned.
								if (ct.IsCancellationRequested) return ret;
								Log.ForContext<TravelportSession>().Debug("DebugDDL. New row for DDL={Row}", row);
							}
						}

						Log.ForContext<TravelportSession>().Debug(
							"WorldspanDDLTickets. Date={Now}. PCC={Pcc}. Tickets= {Tickets}",
							dt, CurrentPCC,
							string.Join(", ", ticketsForLoading.Select(x => "'" + x.TicketNum + "'"))
						);

						foreach (var tkt in ticketsForLoading) {
							// The record is disposed when this iteration ends, after it has been
							// saved.
							await using var tktInfo = await GdsDocSaleInfo.GetOrCreateAsync(
								context, tkt.TicketNum, GdsEnum.Worldspan, CurrentPCC, ct
							).ConfigureAwait(false);
							tktInfo.GdsLine = tkt.Line;
							// PNR, conjunction and amount are filled only when the stored record
							// lacks them; status and line number are always overwritten.
							tktInfo.Pnr ??= tkt.Pnr;
							tktInfo.Conj ??= tkt.Conj;
							tktInfo.Amount ??= tkt.Gross == null ? null : Convert.ToDecimal(tkt.Gross);
							tktInfo.Status = tkt.Status;
							switch (tkt.Status) {
							case "ER":
								tktInfo.Refunded = true;
								break;
							case "V":
								tktInfo.Voided = true;
								tktInfo.VoidedDateUtc = dt.Date;
								break;
							case "EX":
								tktInfo.Exchanged = true;
								break;
							}

							await tktInfo.SaveAsync(context, true, ct).ConfigureAwait(false);
							ret.Add(tktInfo.DocNo);
						}

						// The do-while processes at least one day, even when fromDate is after
						// end, and includes the end date itself.
						dt = dt.AddDays(1);
						Log.ForContext<TravelportSession>().Debug("DebugDDL. New time for DDS={Date}", dt.Date.ToString("d"));
					} while (dt.Date <= end.Date);
				}
			} catch (Exception e) {
				// Exceptions are logged and swallowed, so the caller gets the list built so far.
				Log.ForContext<TravelportSession>().Warning(e, "Worldspan DDL function Exception!");
			}

			return ret;
		} finally {
			// Runs on every exit path, balancing the PushBusinessContext above.
			context.PopBusinessContext();
		}
	}

	protected override async Task<GdsQueuePlacementId[]?> OnGetCurrentQueuesAsync(
		DataContext context,
		GdsBooking book,
		CancellationToken ct
	) {
		await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
		if (CrypticSession != null) {
			return await MyCrypticSession!.GetCurrentQueuesAsync(context, book, ct).ConfigureAwait(false);
		}

		return null;
	}

	public void GetQueueCounts(
		DataContext context,
		string pcc,
		int queueNumber
	) {
		GdsQueueCountFunction x = new(this);
		var counts = x.GetCounts(context, pcc, queueNumber);
		System.Diagnostics.Debugger.Break();
	}

	/// <summary>
	/// Voids each ticket under its conjuncted number and records failures as messages. Result is
	/// true only when no message was added; it stays at its default if no cryptic session opened.
	/// </summary>
	protected override async Task<GdsSession.VoidTicketResult> OnVoidTicketAsync(
		DataContext context,
		GdsTicketTiny[] tickets,
		CancellationToken ct
	) {
		GdsSession.VoidTicketResult result = new();
		List<string> voided = [];
		try {
			await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
			if (CrypticSession != null) {
				foreach (var ticket in tickets) {
					var ticketNumber = GdsTicket.GetConjunctedTicketNo(ticket.TicketNo, ticket.Conjunction);
					if (!await CrypticSession.VoidTicketAsync(context, ticketNumber, ct).ConfigureAwait(false))
						result.AddMessage("Error on void " + ticketNumber + ": " + LastCommandError);
					else
						voided.Add(ticket.TicketNo);
				}


				result.Result = string.IsNullOrWhiteSpace(result.Message);
			}
		} finally {
			// Set in finally so that the tickets voided before an exception are still reported.
			// They hold the plain TicketNo, not the conjuncted number.
			result.VoidedTicketNumbers = voided.ToArray();
		}

		return result;
	}

	public override string? MineSignature => null;

	public override UapiBackendBase? Backend => MyBackend;

	public static TravelportBackend MyBackend => _lazyBackend.Value;

	/// <summary>
	/// Null or empty text is returned unchanged. Otherwise the text is trimmed, cut to its first 65
	/// characters and uppercased; a 70-character remark loses its last 5 characters.
	/// </summary>
	protected override string? OnClearRemarkText(string? remarkText) {
		if (string.IsNullOrEmpty(remarkText)) return remarkText;

		var ret = remarkText.Trim();
		if (ret.Length > 65)
			ret = ret.Substring(0, 65);

		return ret.ToUpperInvariant();
	}

	protected override string? OnClearZenbeviaText(string? remarkText) {
		if (string.IsNullOrEmpty(remarkText)) return remarkText;

		var ret = remarkText.Trim();
		// Line breaks become spaces so the ZENBEVIA is sent as one line. A "\r\n" pair becomes two
		// spaces, and both count toward the 65-character limit.
		ret = ret.Replace("\n", " ");
		ret = ret.Replace("\r", " ");
		if (ret.Length > 65)
			ret = ret.Substring(0, 65);

		return ret.ToUpperInvariant();
	}

	/// <summary>
	/// PricingId is always set; Prices stays unset when no cryptic session is available.
	/// </summary>
	protected override async Task<GdsPricingResult?> OnFindLowestValueAsync(
		DataContext context,

		GdsBooking book,
		IGdsPricing pricing, CancellationToken ct
	) {
		var result = new GdsPricingResult { PricingId = pricing.Index };
		await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
		if (CrypticSession != null) {
			result.Prices = await CrypticSession.LowestFareAsync(context, book, pricing, ct).ConfigureAwait(false);
		}

		return result;
	}

	/// <summary>
	/// Uses CrypticSession directly without preparing it, so a session must already be open.
	/// Returns null on success, or an error text when the commit fails.
	/// </summary>
	protected override async Task<string?> OnCrypticStoreActualCostsAsync(
		DataContext context, GdsBooking book, GdsPricing[] pricings,
		int delayBeforeRereadSeconds,
		string[]? ticketNumbersToVoid,
		CancellationToken ct
	) {
		// Captured before the commit, so the committed results carry the time the commit was
		// started.
		var commitTimeUtc = DateTime.UtcNow;
		var commitResult = await CrypticSession!.CommitAsync(context, ct).ConfigureAwait(false);
		if (!commitResult.Committed) {
			return "Cannot commit TR creation.\n" + commitResult.PrepareErrors(LastCommandError);
		}

		CreatedMasks.Clear(); // после комита созданные маски мы точно не удалим
		if (delayBeforeRereadSeconds > 0) {
			await Task.Delay(delayBeforeRereadSeconds * 1000, ct).ConfigureAwait(false);
		}

		// The booking is re-read after the optional delay. If the read fails, the pricings are
		// left untouched, yet null is still returned.
		var fillResult = await FillBookingAsync(context, book, false, ct).ConfigureAwait(false);
		if (fillResult.OK) {
			// GetLastQuotes
			var lastPQs = book.GetLastPQs(context).ToArray(); // получаем ранее сохраненные
			// Each pricing receives only the saved quotes whose segments and passengers match it.
			foreach (var pricing in pricings) {
				var pricingPqs =
					lastPQs.Where(x => x.SameSegments(pricing.FlightSegmentDescriptors) && x.SamePaxes(pricing.Paxes))
						   .ToArray();
				//Сохраняем информацию по PQ
				pricing.SetCommittedResults(context, GDSType, commitTimeUtc, pricingPqs, null, null);
			}
		}

		return null;
	}

	/// <summary>
	/// Valid when the trimmed PCC has exactly three characters; " 1AB " passes and null fails.
	/// </summary>
	protected override bool CheckPccSyntax(string pcc) {
		var pccTrimmed = pcc?.Trim();
		return !string.IsNullOrEmpty(pccTrimmed) && pccTrimmed.Length == 3;
	}

	public override bool CanFindBetterValueInTicketingOfficeForGdsPricing => true;

	public override bool CanFindBetterValueInNonTicketingOfficeForGdsPricing => true;

	public override bool CanFindBetterValueInTicketingOfficeForGdsCombinedPricing => false;

	/// <summary>
	/// Not supported here: records a history item and reports that nothing better was found.
	/// </summary>
	protected override async Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(
		DataContext context,
		GdsBooking book,
		SchemeInstance instance,
		GdsBookingOptimizationData data,
		GdsCombinedPricing pricing,
		GdsOfficeInfo pricingOfficeInfo,
		FindBetterValueConditions conditions,
		CancellationToken ct
	) {
		await HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, pricing, ct)
															.ConfigureAwait(false);
		return FindBetterValueReturn.NoBetter();
	}

	public override bool CanFindBetterValueInNonTicketingOfficeForGdsCombinedPricing => false;

	public async Task<bool> TestAsync(
		DataContext context,
		string command,
		CancellationToken ct
	) {
			await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
			if (CrypticSession != null)
				return await MyCrypticSession!.TestAsync(context, command, ct).ConfigureAwait(false);

			return false;
	}

	/// <summary>
	/// Double-checked locking: the unlocked check serves later calls, and the check inside the lock
	/// stops two threads from both building the array.
	/// </summary>
	private static Regex[] WorldspanBlacklistCarrierRegexes {
		get {
			if (_worldspanBlacklistCarrierRegexes != null) return _worldspanBlacklistCarrierRegexes;
			lock (RegexLock) {
				if (_worldspanBlacklistCarrierRegexes != null) return _worldspanBlacklistCarrierRegexes;

				// One pattern; its named group "carrier" captures the two-character airline code
				// from the restriction message.
				_worldspanBlacklistCarrierRegexes = [
					new(
						@"UNABLE TO PROCESS - FUNCTION RESTRICTED FOR - (?<carrier>[\dA-Z]{2})",
						RegexOptions.Compiled
					),
				];
			}

			return _worldspanBlacklistCarrierRegexes;
		}
	}

	protected override IEnumerable<Regex> BlacklistCarrierRegexes
		=> WorldspanBlacklistCarrierRegexes;

	protected override async Task<bool?> OnCheckQueueExistenceAsync(
		DataContext context,
		string pcc,
		int queueNumber,
		string categoryId,
		CancellationToken ct
	) {
		await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
		if (CrypticSession != null) {
			return await MyCrypticSession!.CheckQueueExistenceAsync(context, pcc, queueNumber, categoryId, ct)
										  .ConfigureAwait(false);
		}

		// Without a cryptic session, the base implementation answers instead.
		return await base.OnCheckQueueExistenceAsync(context, pcc, queueNumber, categoryId, ct).ConfigureAwait(false);
	}

	protected override async Task<bool> OnAddInfantSsrAsync(
		DataContext context,
		GdsBooking book,
		GdsPassenger infant,
		GdsFlightSegment[]? forSegments,
		CancellationToken ct
	) {
		await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
		if (CrypticSession != null) {
			// The booking is loaded into the cryptic session before the SSR command is sent.
			if (!await CrypticSession.LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
				return false;
			var cmd = GetCrypticCommandForInfantSsr(context, book, forSegments, infant, out string? error);
			if (cmd != null) {
				var result = await MyCrypticSession!.CustomCommandAsync(context, cmd, true, ct).ConfigureAwait(false);
				// Counts as added only if some response line begins with "OK".
				bool added = result?.Any(l => l.IndexOf("OK", StringComparison.Ordinal) == 0) == true;
				return added;
			}
		}

		return false;
	}


	/// <summary>
	/// Builds the infant SSR entry or returns null with error set. It checks in order: the infant,
	/// its cryptic index, its parent index, the parent's presence in the booking and the birth
	/// date. Each failure after the first is also logged as Fatal.
	/// </summary>
	public static string? GetCrypticCommandForInfantSsr(DataContext context, GdsBooking book,
		GdsFlightSegment[]? forSegments, GdsPassenger infant, out string? error) {
		if (infant == null!) {
			error = "No infant";
			return null;
		}

		if (string.IsNullOrWhiteSpace(infant.PaxIndexCryptic)) {
			Log.ForContext<TravelportSession>().Fatal("No PaxIndexCryptic for {Infant}", infant);
			error = $"No PaxIndexCryptic for {infant}";
			return null;
		}

		if (string.IsNullOrWhiteSpace(infant.ParentIndex)) {
			Log.ForContext<TravelportSession>().Fatal("No ParentIndex for {Infant}", infant);
			error = $"No ParentIndex for {infant}";
			return null;
		}

		// The parent is found by PaxIndex, but its PaxIndexCryptic is what goes into the command.
		var parent = book.GetPassengers(context).FirstOrDefault(pax => pax.PaxIndex == infant.ParentIndex);
		if (parent == null!) {
			Log.ForContext<TravelportSession>().Fatal("Cannot find parent by index {ParentIndex}", infant.ParentIndex);
			error = $"Cannot find parent by index {infant.ParentIndex}";
			return null;
		}

		var parentReference = parent.PaxIndexCryptic;
		if (infant.DateOfBirth == null) {
			Log.ForContext<TravelportSession>().Fatal("No DateOfBirth for {Infant}", infant);
			error = $"No DateOfBirth for {infant}";
			return null;
		}

		error = null;
		// With segments 3 and 1, the command starts "3S1/3N", followed by the parent reference,
		// "INFT-", the infant's index, "/" and the birth date as ddMMMyy, all uppercased. Without
		// segments it starts "3SAN".
		if (forSegments is { Length: > 0 }) {
			return
				FormattableString.Invariant($"3S{string.Join("/", forSegments.OrderBy(x => x.SegmentNumber).Select(x => x.SegmentNumber))}N{parentReference}INFT-{infant.PaxIndexCryptic}/{infant.DateOfBirth:ddMMMyy}")
					.ToUpperInvariant();
		} else {
			return
				FormattableString.Invariant($"3SAN{parentReference}INFT-{infant.PaxIndexCryptic}/{infant.DateOfBirth:ddMMMyy}")
					.ToUpperInvariant();
		}
	}

	public override bool UseCrypticPricing => true;
}
