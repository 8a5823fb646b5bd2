/*
 * Runs the FQBB fare-quote terminal command and turns its answer into a GdsPricingResult.
 * OnGetErrorText and AnalyzeError share _multiPrivateFareError: when the host says a private fare
 * was entered more than once, the first sets the flag and the second reports Ok. CallFqbbAsync
 * then adds a "BlockPriPrefix" marker to the pricing, rebuilds the command and sends it again.
 * Once lines arrive, CrypticMrFunction loads the rest of the answer. ProcessResponseAsync then
 * leaves parsing and fare basis handling to CrypticLowestFareFunction.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;

	using BrivoLio;
	using EVDEFEN.Travel.DataFabric;
	using EVDEFEN.Travel.DataFabric.Gds;

	using webservices.travelport;

	public class CrypticFqbbFunction : CrypticFunctionBase
	{
		/// <summary>
		/// Set only by OnGetErrorText, read by AnalyzeError, and cleared before each attempt in
		/// CallFqbbAsync.
		/// </summary>
		private bool _multiPrivateFareError;

		public CrypticFqbbFunction(UapiSessionBase session)
			: base("FQBB", GdsFunctionTypeEnum.FareQuote, session, true, null)
		{ }

		protected override string OnGetErrorText(TerminalRsp response)
		{
			// Answers whose second line holds the best-buy banner or the passenger fare header are
			// fare quotes, so no error text is returned.
			if (response.TerminalCommandResponse?.Text?.Length > 1
				&& response.TerminalCommandResponse.Text[1].IndexOf("*** BEST BUY QUOTATION ***", System.StringComparison.Ordinal) >= 0)
				return null;

			if (response.TerminalCommandResponse?.Text?.Length > 1
				&& response.TerminalCommandResponse.Text[1].IndexOf("PSGR                  FARE     TAXES         TOTAL PSG DES", System.StringComparison.Ordinal) >= 0)
				return null;

			// The comparison with true is needed because the null-conditional Any yields a
			// nullable bool.
			if (response.TerminalCommandResponse?.Text?.Any(x => x.IndexOf("PRIVATE FARE ENTERED MORE THAN ONCE", System.StringComparison.Ordinal) >= 0) == true)
			{
				_multiPrivateFareError = true;
				return string.Join("\r\n", response.TerminalCommandResponse.Text);
			}

			return string.Join("\r\n", response.TerminalCommandResponse?.Text ?? new[] { "No response" });
		}

		protected override AnalyzeErrorResult AnalyzeError(string errorText, TerminalRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
		{
			if (_multiPrivateFareError)
			{
				// Reporting Ok lets the retry logic in CallFqbbAsync handle this error instead of
				// the base analysis.
				return AnalyzeErrorResult.Ok();
			}
			else
				return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
		}

		public async Task<GdsPricingResult> CallFqbbAsync(DataContext context, string sessionToken, GdsBooking book, IGdsPricing pricing, string homeCurrency, CancellationToken ct)
		{
			FunctionName = CommandBuilder.BuildFqbbCommand(context, book, pricing, homeCurrency);
			string[] lines;
			bool repeatPricing;
			do
			{
				repeatPricing = false;
				_multiPrivateFareError = false;
				lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
				// Retries only when account codes exist and the marker is not yet set, so there
				// are at most two calls.
				if (_multiPrivateFareError && pricing.AccountCodes?.Length > 0 && !pricing.HasCustomMarker("BlockPriPrefix"))
				{
					pricing.AddCustomMarker("BlockPriPrefix");
					// Saved only for a stored GdsPricing, one whose Index is above zero.
					if (pricing is GdsPricing gdsPricing && gdsPricing.Index > 0)
						await gdsPricing.SaveAsync(context, gdsPricing.EditMode, ct).ConfigureAwait(false);
					// Rebuilt after the marker is added so the next attempt is built with that
					// marker set.
					FunctionName = CommandBuilder.BuildFqbbCommand(context, book, pricing, homeCurrency);
					repeatPricing = true;
				}
			} while (repeatPricing);
			// A null or empty answer yields null instead of a result.
			if (lines?.Length > 0)
			{
				var mrFunc = new CrypticMrFunction((GalileoSession)_session);
				lines = await mrFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct).ConfigureAwait(false);
				return await ProcessResponseAsync(lines, context, sessionToken, book, pricing, ct).ConfigureAwait(false);
			}
			else
				return null;
		}

		public async Task<GdsPricingResult> ProcessResponseAsync(string[] lines, DataContext context, string sessionToken, GdsBooking book, IGdsPricing pricing, CancellationToken ct)
		{
			// A first line that echoes the command text marks a fare answer; anything else is
			// returned as plain text.
			if (lines.FirstOrDefault()?.IndexOf(FunctionName, System.StringComparison.Ordinal) >= 0)
			{
				var errorLine = lines.FirstOrDefault(x => x.IndexOf("UNABLE TO FILE", System.StringComparison.Ordinal) >= 0);
				GdsErrorEnum extError = GdsErrorEnum.None;

				if (errorLine != null)
				{
					// The error type is set only when an UNABLE TO FILE line exists and it reports
					// a price-separately passenger type error.
					if (CrypticFqFunction.HasPricePtcSeparatelyError(errorLine))
						extError = GdsErrorEnum.PTCSEPARATELY;
				}

				var evaluations = CrypticLowestFareFunction.ProcessResponse(lines, context, book, pricing, out var needToSpecifyFarebasises, out var fareNotes);

				await CrypticLowestFareFunction
					.SpecifyingFarebasisesAsync(context, (GalileoSession)_session, sessionToken, book, evaluations, ct)
					.ConfigureAwait(false);

				// Message carries the UNABLE TO FILE line, or null when there is none.
				return new GdsPricingResult(evaluations, fareNotes.ToArray())
				{
					ExtError = extError,
					Message = errorLine,
				};
			}
			else
			{
				var text = string.Join("\r\n", lines);
				return new GdsPricingResult(text);
			}
		}
	}
}
