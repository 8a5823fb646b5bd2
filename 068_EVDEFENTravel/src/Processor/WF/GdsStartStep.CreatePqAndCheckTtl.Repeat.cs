/*
 * Finishes the start step of a workflow iteration. In dry-run mode it only records the mask.
 * Otherwise it picks the session currency from the office and, if that currency differs from the
 * operational one or any price lacks a prepared mask, re-prices the booking and checks that the
 * new fares match the earlier ones by fare basis. It then stores the pricings and keeps the
 * booking's last PQs in vars. Each failure records a history item, marks the instance as errored
 * or fatal, and returns false; the method works on the shared vars, session, book and prices
 * members.
 */
namespace EVDEFEN.Travel.Processor.WF
{
	using Serilog;
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;

	using BrivoLio;
	using BelbeRix;

	using EVDEFEN.Travel.DataFabric;
	using EVDEFEN.Travel.DataFabric.Gds;
	using EVDEFEN.Travel.Processor.Actions;
	using EVDEFEN.Travel.Processor.WF.History;

	using EVDEFEN.Processor;
	using EVDEFEN.Processor.Actions;
	using EVDEFEN.Processor.WF;

	/// <summary>
	/// Начало итерации (wf+step), вернуло returnValue false если расчёт цены закончился ошибкой
	/// </summary>
	public partial class GdsStartStep : GdsStartStepBase
	{
		/// <summary>
		/// Returns true after a dry run or a successful store, and false once a failure has been
		/// recorded on the instance.
		/// </summary>
		protected override async Task<bool> NextStepAsync(WfWorkItem instance, DataContext context, CancellationToken ct)
		{
			var solution = vars.CurrentPricingSolution;
			var operationalCurrency = vars.Data.OperationalCurrency;

			if (instance.DryRun)
			{
				await HistoryItemStartStepDryRunSaveMask.RecordAsync(context, session, this, prices, ct).ConfigureAwait(false);
				return true;
			}

			GdsEvaluation[]? alternativePrices = null;

			var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, session.CurrentPCC, ct: ct).ConfigureAwait(false);
			var pricingSolution = solution;

			string? currencyCode = office != null ? await office.GetCurrencyCodeAsync(context, ct).ConfigureAwait(false) : null;
			string? currency = currencyCode;
			// The office's additional currency is used only when it equals the operational
			// currency and the base currency does not; e.g. with office currency A, additional
			// currency B and operational currency B, the session currency becomes B.
			if (currency != operationalCurrency && office?.AdditionalCurrency != null && operationalCurrency == office.AdditionalCurrency)
			{
				currency = office.AdditionalCurrency;
				_logger.Debug("Switch to office {Pcc} additional currency : {Currency}", session.CurrentPCC, currency);
			}
			else
				_logger.Debug("Use office {Pcc} currency: {Currency}", session.CurrentPCC, currency);

			var sessionCurrency = currency;
			var operationalCurrencyCode = await GdsSchemeType.GetOperationalCurrencyAsync(context, ct, book).ConfigureAwait(false);

			// Re-pricing is needed when the session currency is not the scheme's operational
			// currency, or when any current price has no prepared mask.
			if (sessionCurrency != operationalCurrencyCode
				|| prices.Any(x => !x.MaskPrepared))
			{
				// The earlier prices are kept both for the fare comparison below and for the store
				// action.
				alternativePrices = prices;
				_logger.Debug("CreatePQAndCheckTTLAsync: Use alternativePrices:\r\n{AlternativePrices}", string.Join("\r\n", alternativePrices.Select(p => p.Display(EVDEFEN.Travel.DataFabric.GdsPQ.DisplayFlags.Brief))));

				var ttlSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(
					context, book, currency!, session.CurrentPCC, solution, force: false, ct: ct
				).ConfigureAwait(false);

				// PQ/TST reuse is attempted only when DisableFarebasisChange is set and either
				// creating a PQ/TST in absence is not allowed or PQs were stored on an earlier
				// pass.
				var action = new GetCurrentBookingValueAction(ttlSolution, determineBrandCodes: false, forIndicators: false,
					session.CurrentPCC, createPqTst: true, tryReusePqTst: DisableFarebasisChange && (!AllowToCreatePqTstInAbsence || (vars.StoredLastPQs?.Length > 0)))
				{ DisableDetermineBrandCodes = true, };
				// The store action below uses the re-priced solution rather than the current one.
				pricingSolution = ttlSolution;
				var answer = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false)
				as GetCurrentBookingValueActionAnswer;
				if (answer?.State != ActionStateEnum.Ok)
				{
					var h = await HistoryItemStartStepNoCurrentValue.RecordAsync(context, session, this, answer?.ErrorInfo ?? "Cannot get current costs", ct).ConfigureAwait(false);
					// Fatal answers end the instance as fatal, Stop answers only leave the history
					// record, and any other non-Ok state marks an error.
					if (answer?.State == ActionStateEnum.Fatal)
						await instance.FatalAsync(context, Title, answer?.ErrorInfo ?? "Cannot get current costs", h).ConfigureAwait(false);
					else if (answer?.State != ActionStateEnum.Stop)
						await instance.ErrorAsync(context, h).ConfigureAwait(false);
					return false;
				}

				// The shared prices are replaced by the re-priced evaluations.
				prices = [.. answer.Values.OfType<GdsEvaluation>()];

				// An infinite total is treated as a missing current cost.
				if (prices.Any(p => p.Total.IsInfinity))
				{
					var h1 = await HistoryItemStartStepNoCurrentValue.RecordAsync(context, session, this, answer.ErrorInfo ?? "Cannot get current costs", ct).ConfigureAwait(false);
					await instance.ErrorAsync(context, h1).ConfigureAwait(false);
					return false;
				}

				// Each earlier fare must have a counterpart, so the counts must match before
				// matching by fare basis.
				if (alternativePrices.Length != prices.Length)
				{
					var h2 = await HistoryItemStartStepCannotSaveMask.RecordAsync(context, session, this, "Repricing returns different number of fares", ct).ConfigureAwait(false);
					await instance.ErrorAsync(context, h2).ConfigureAwait(false);
					return false;
				}

				foreach (var alternativePrice in alternativePrices)
				{
					// Fares are paired by equality of their fare basis values.
					var price = prices.FirstOrDefault(x => x.FareBasises == alternativePrice.FareBasises);

					if (price == null)
					{
						var text = "No fare for previously gotten fare:\n" + alternativePrice.Display(EVDEFEN.Travel.DataFabric.GdsPQ.DisplayFlags.All);

						var h3 = await HistoryItemStartStepCannotSaveMask.RecordAsync(context, session, this, text, ct).ConfigureAwait(false);
						await instance.ErrorAsync(context, h3).ConfigureAwait(false);
						return false;
					}

					if (alternativePrice.FareBasises != price.FareBasises)
					{
						var text = $"Not all farebasises same as previously gotten.\nPriced earlier:\n{alternativePrice.Display(EVDEFEN.Travel.DataFabric.GdsPQ.DisplayFlags.All)}" +
							$"\n\nRe-priced in {GdsSession.PccName(session.GDSType)} currency:\n{price.Display(EVDEFEN.Travel.DataFabric.GdsPQ.DisplayFlags.All)}";

						var h4 = await HistoryItemStartStepCannotSaveMask.RecordAsync(context, session, this, text, ct).ConfigureAwait(false);
						await instance.ErrorAsync(context, h4).ConfigureAwait(false);
						return false;
					}
				}

				// Если мы создавали с валютой, которая отличается от дефолтной, то дальнейший расчет делаем в дефолтной валюте
				var operational = await GdsSchemeType.GetOperationalCurrencyAsync(context, ct, book).ConfigureAwait(false);
				// When the re-pricing currency already is the operational one, null alternative
				// prices are passed, so only the re-priced solution is stored.
				if (currency == operational)
				{
					alternativePrices = null;
				}
			}

			var storeAction = new GdsStorePricingsAction(pricingSolution, alternativePrices,
				ngSeqNo: default, book: default, alternativeBook: default);
			var answerSt = await storeAction.DoActionAsync(instance, context, ct).ConfigureAwait(false);
			if (answerSt.State != ActionStateEnum.Ok)
			{
				var hx = await HistoryItemStartStepCannotSaveMask.RecordAsync(context, session, this, answerSt.ErrorInfo, ct).ConfigureAwait(false);
				await instance.ErrorAsync(context, hx).ConfigureAwait(false);
				return false;
			}

			// A null result becomes an empty array; these stored PQs decide whether PQ/TST reuse
			// is tried on a later pass.
			vars.StoredLastPQs = book.GetLastPQs(context, false)?.ToArray() ?? [];
			return true;
		}
	}
}
