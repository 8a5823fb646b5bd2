/*
 * Prices a booking's fares and handles fatal-stop notifications for a GDS session. FindLowestValue
 * resolves a lowest-price solution and expands it into pricings. For each pricing it either skips
 * it (waitlisted segments), reuses a recent cached result, or switches PCC and asks
 * OnFindLowestValueAsync for a fresh price. Each fresh result is written back to the pricing and
 * the solution, and the solution is saved once at the end. EnsureLicenseAsync requests a session
 * license only when the current one is missing or not usable. OnFatalStopNotificationAsync opens
 * or loads the booking, optionally writes an error remark, places the PNR on a queue and records
 * the outcome in history.
 */
using EventSourceLib.History;
using Microsoft.Extensions.Caching.Memory;
using MoreLinq.Extensions;
using Newtonsoft.Json;
using Nito.AsyncEx;
using NodaTime;
using NodaTime.Extensions;
using Serilog;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Reflection;
using EVDEFEN.Configuration;
using MivoNix.Client;
using MivoNix.Common;
using EVDEFEN.DataAccess.Drivers.GdsAmadeus.AmadeusWS;
using BrivoLio;
using BrivoLio.Core;
using BrivoLio.Gds;
using BrivoLio.SabreWS;
using BrivoLio.TextTemplates;
using BrivoLio.Translate;
using BrivoLio.Amadeus_Generated;
using BelbeRix;
using EVDEFEN.Infrastructure.Helpers;
using EVDEFEN.IoC;
using EVDEFEN.Mail;
using EVDEFEN.Messaging.Tree;
using EVDEFEN.Parsers.Base;
using EVDEFEN.Parsers.Gds;
using EVDEFEN.Parsers.Gds.QueueList;
using EVDEFEN.Parsers.Gds.TravelError;
using EVDEFEN.Passport.BO;
using EVDEFEN.Passport.BO.Contractors;
using EVDEFEN.Passport.BO.PassportVisa;
using EVDEFEN.Passport.BO.PassportVisa.Schengen;
using EVDEFEN.Passport.BO.PassportVisaSearch;
using EVDEFEN.Plastic.BO;
using EVDEFEN.Plastic.DataContracts.V4;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using static MivoNix.Common.Enums;
using MivoNix.Common.PNRTree;
using EVDEFEN.DataAccess.DataAccessManager;
using EVDEFEN.DataAccess.DataAccessManager.DataObjects;
using BrivoLio.DataCodes;
using BrivoLio.DataCollection.Abstract;
using BrivoLio.TextTemplates.ScriptObjects_Generated;
using BrivoLio.Undoable;
using BelbeRix.CharKeyList;
using EVDEFEN.Infrastructure.Providers;
using EVDEFEN.Parsers.BackendApi.Clients.TgMaqsClient;
using EVDEFEN.Parsers.Info;
using EVDEFEN.Parsers.Strings;
using EVDEFEN.Security;
using EVDEFEN.Travel.CommandPlugins.Usr;
using EVDEFEN.Travel.DataAccess;
using EVDEFEN.Travel.DataContracts;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Gds.Instructions;
using EVDEFEN.Travel.DataFabric.TextTemplates.ScriptObjects_Generated;
using EVDEFEN.Travel.DataFabric.Translate;
using EVDEFEN.Travel.DataFabric.Undoable.Rules.Customer;
using EVDEFEN.Travel.Parsers;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.FlightBrain;
using EVDEFEN.Travel.Processor.Scheduler;
using static EVDEFEN.Passport.BO.PassportVisaSearch.PassportVisaSearchSession;
using Salutation = BrivoLio.Salutation;
using EVDEFEN.DataAccess.Drivers.GdsAmadeus;
using EVDEFEN.DataAccess.GdsSabre;
using EVDEFEN.DataContracts.GdsAmadeus.OtherEntities;
using BrivoLio.Rules.Application;
using EVDEFEN.DataIntegration.Drivers.TgMaqs;
using EVDEFEN.DataIntegration.Drivers.TgMaqs.OtherEntities;
using BelbeRix.GdsUtilities;
using EVDEFEN.Incidents;
using EVDEFEN.Parsers.Gds.FareDisplay;
using EVDEFEN.Passport.DataAccess;
using EVDEFEN.Plastic.DataAccess;
using EVDEFEN.Processor.WF.SchemeConstructors;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataAccess.Travel;
using EVDEFEN.Travel.DataContracts.Legacy;
using EVDEFEN.Travel.DataFabric.Clicktippers;
using EVDEFEN.Travel.DataFabric.Gds.Rt;
using EVDEFEN.Travel.DataFabric.TextTemplates.TemplateDataContracts.ManualPaymentPdf;
using EVDEFEN.Travel.DataFabric.Undoable.Rules.Common;
using EVDEFEN.Travel.DataFabric.Undoable.Rules.Flight;
using EVDEFEN.Travel.DataFabric.WebServices.RusMktCompanion;
using EVDEFEN.Travel.DataFabric.WebServices.UkBritishRail;
using EVDEFEN.Travel.Processor.Scheduler.AccountLocks;
using EventSourceLib;
using EVDEFEN.Travel.DataFabric.Gds.FLProtection;
using EVDEFEN.Travel.DataFabric.EmailManagement;
using EVDEFEN.Travel.DataFabric.Incidents;
using EVDEFEN.Travel.DataFabric.Situations;
using EVDEFEN.Travel.DataFabric.Gds.BookingModel;
using EventSourceLib.Telemetry;
using Microsoft.Extensions.Options;
using Microsoft.IdentityModel.Logging;
using EVDEFEN.Configuration.TextJsonOptions;
using EVDEFEN.Travel.DataFabric.TextTemplates;
using EVDEFEN.Travel.DataFabric.Undoable.Gds;
using EVDEFEN.Travel.Plugins;
using EVDEFEN.Communications.Conversations.Amadeus;
using EVDEFEN.Communications.Sql.Tables.Amadeus;
using BrivoLio.Amadeus_Generated.Other;
using EVDEFEN.Messaging;
using EVDEFEN.Travel.DataFabric.Gds.HistoryMap;
using EVDEFEN.Travel.Parsers.Gds.BookingParsers;
using EVDEFEN.Travel.DataFabric.WebServices.BaeGirl;

namespace EVDEFEN.Travel.DataFabric.Gds
	{
	public partial class GdsSession
		{
		/// <summary>
		/// Evaluate pricing(-s) in the given book and update lowest priced value.
		/// </summary>
		/// <param name="context">Data context.</param>
		/// <param name="pricingSolution">Pricing solution.</param>
		/// <param name="book">Book to pricing. Must contain ticketable passengers with loaded FN.</param>
		/// <param name="pricingPcc">PCC of OID requested pricing. Optional, allows to get a specific fare when validationCarrier not specified.</param>
		/// <param name="useCachedAgeMinutes">Maximum interval, in minutes, of old results, in which pricing estimation and priced date on results will be compared and the old pricing cost will be used. If zero, the pricing estimation will always be carried out. Set value carefully according to cache size and actual rate change period.</param>
		/// <param name="fareType">Fare validity check mode, i.e. whether zero fares are valid for pricing.</param>
		/// <param name="fareTypeFromCommand">
		/// Expand <paramref name="fareType"/> by commands in stored LowestEquiPriceOptions for <paramref name="book"/>.
		/// </param>
		/// <param name="ct">Cancellation token.</param>
		/// <returns>Pricing result for each option of the best solution.</returns>
		/// <exception cref="EVDEFEN.Processor.BreakProcessingException">Breaking function call result.</exception>
		/// <exception cref="EVDEFEN.Processor.FatalFunctionCallException">Fatal function call result.</exception>
		/// <exception cref="Exception">Technical exception.</exception>
		public async Task<GdsPricingResult[]> FindLowestValue(DataContext context, GdsBooking book, GdsPricingSolution pricingSolution, string pricingPcc, int useCachedAgeMinutes = 0, FareTypeEnum fareType = FareTypeEnum.ZeroYQYR, bool fareTypeFromCommand = true, CancellationToken ct = default)
			{
			// The method name comes from reflection and falls back to "GdsSession" when reflection
			// yields null, so the exception always carries a source name.
			if (!IsReady) throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? "GdsSession", "Closed session");

			// Later failure texts read LastCommandError, so the error left by an earlier command
			// must be cleared first.
			ClearLastCommandError();

			GdsPricingSolution bestSolution = pricingSolution;

			// A solution that is already of the Lowest type is used as given. From here on, every
			// pricing, cache lookup and the final save work on bestSolution, not on the caller's
			// pricingSolution.
			if (pricingSolution.SolutionType != GdsPricingSolutionTypeEnum.Lowest)
				{
				bestSolution = await GdsPricingSolution.GetOrBuildLowestPricesSolutionAsync(context, book, pricingSolution, fareType, fareTypeFromCommand, ct).ConfigureAwait(false);
				}

			// A null result means no pricing is evaluated. The solution is still saved and an
			// empty array is returned.
			IGdsPricing[]? pricings = await CombinePricingParametersAsync(context, this, book, bestSolution, pricingPcc, true, fareTypeFromCommand, ct).ConfigureAwait(false);

			List<GdsPricingResult> results = new();

			if (pricings is not null)
				{
				// Cancelled options are looked up once per call for this GDS type and then applied
				// to each test pricing in the loop.
				CancelledPricingOptionEnum? cancelledPricingOptions = PricingExperiments.GetCancelledPricingOptions(GDSType);

				foreach (IGdsPricing pricing in pricings)
					{
					IGdsPricing checkPricing = pricing;

					// Only concrete GdsPricing instances are swapped for a test pricing. Other
					// IGdsPricing implementations are priced as they are.
					if (pricing is GdsPricing gdsPricing)
						{
						GdsPricing testPricing = await bestSolution.GetOrCreateTestPricingAsync(context, gdsPricing, pricingPcc, cancellationToken: ct)
							.ConfigureAwait(false);

						checkPricing = testPricing;

						// Options are cancelled on the test pricing, so the pricing returned by
						// CombinePricingParametersAsync keeps its own options.
						GdsPricing.CancelPricingOptions(testPricing, cancelledPricingOptions);
						}

					// The waitlist check runs once per pricing. If any segment is waitlisted,
					// every pricing gets its own failure result, tagged with its Index and listing
					// the segments. No GDS call is made, and nothing is stored on the pricing or
					// the solution.
					GdsFlightSegment[] waitlistSegments = book.GetAllFlightSegments(context).Where(x => x.BookingClass.IsWaitlistCodeForPricing())
						.ToArray();
					if (waitlistSegments.Length > 0)
						{
						results.Add(new GdsPricingResult(@$"Evaluation is not carried out due to the segment on the waiting list.
{string.Join("\n", waitlistSegments.Select(x => x.ToHumanString()))}") { PricingId = checkPricing.Index });
						continue;
						}

					// A zero or negative useCachedAgeMinutes disables reuse entirely, so pricing
					// always goes to the GDS.
					if (useCachedAgeMinutes > 0)
						{
						// The office is looked up with useCacheFirst false, so the home city used
						// for the date comparison comes from a fresh lookup.
						GdsOfficeInfo? office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, checkPricing.PCC, useCacheFirst: false, ct: ct).ConfigureAwait(false);

						Place? cachePricedCity = null;
						if (office is not null)
							{
							cachePricedCity = await office.HomeCityAsync(context, ct).ConfigureAwait(false);
							}

						GdsPricingResult? cache = checkPricing.GetLowestResult(context);

						// A cached result is reused only if it is younger than the limit and was
						// priced on the same local calendar day as now, in the office's home city.
						// Example: with a limit of 30 minutes, a result priced 20 minutes ago just
						// before local midnight fails the date test and is priced again. When no
						// office or city is found, both sides are null and compare equal, so only
						// the age decides.
						if (cache is not null
								&& cache.ResultAge.TotalMinutes < useCachedAgeMinutes
								&& cachePricedCity?.UtcToLocalTime(context, cache.Priced).Date ==
								cachePricedCity?.UtcToLocalTime(context, UnitTestHelpers.UtcNow).Date)
							{
							_logger.Information("Use cached result for pricing:\n{Pricing}\n\nResult:\n{PricingResult}",
								checkPricing.ToString(context, book), cache.ToString());
							// A reused result is returned as is, without calling SetLowestResult
							// or adding the pricing to the solution.
							results.Add(cache);
							continue;
							}
						}

					// The PCC is switched only when the pricing names a non-blank PCC that differs
					// from the current one. A blank PCC prices in whatever PCC the session is
					// already using.
					if (CurrentPCC != checkPricing.PCC && !string.IsNullOrWhiteSpace(checkPricing.PCC))
						{
						if (!await SwitchPccAsync(context, checkPricing.PCC, ct).ConfigureAwait(false))
							{
							string res = $"Cannot switch PCC for method FindLowestValue from {CurrentPCC} to {checkPricing.PCC}";

							// A failed switch adds a failure result and moves on to the next
							// pricing instead of pricing in the wrong PCC.
							results.Add(new GdsPricingResult(res));
							continue;
							}
						}

					GdsPricingResult priceResult;

					try
						{
						// A null answer from the pricing call is replaced by a failure result that
						// carries the pricing's Index, so every slot in the results has an entry.
						priceResult = await OnFindLowestValueAsync(context, book, checkPricing, ct).ConfigureAwait(false)
							?? new GdsPricingResult("Cannot get lowest value") { PricingId = checkPricing.Index };
						}
					catch (BreakProcessingException broken)
						{
						// A breaking exception is turned into a result and the loop continues. It
						// is rethrown only if the session is no longer ready, because later
						// pricings would need a working session.
						priceResult = HandleBreakingException(broken);

						if (!IsReady) throw;
						}
					catch (FatalFunctionCallException fatal)
						{
						priceResult = HandleBreakingException(fatal);

						if (!IsReady) throw;

						// A fatal exception is also rethrown when GDS access is frozen, even if
						// the session is still ready.
						if (fatal.IsGdsAccessFrozen) throw;
						}

					results.Add(priceResult);

					// Fresh results, including the failures created by the catch blocks, are
					// stored on the pricing. Concrete GdsPricing instances are also added to
					// bestSolution so the final save persists them.
					checkPricing.SetLowestResult(priceResult);
					if (checkPricing is GdsPricing gp)
						bestSolution.AddPricing(context, gp);
					}
				}

			// The save happens once, after the loop, using the solution's own EditMode.
			await bestSolution.SaveAsync(context, bestSolution.EditMode, ct).ConfigureAwait(false);

			return results.ToArray();
			}

		/// <summary>
		/// Ensure that session has a license for the specified PCC.
		/// </summary>
		/// <param name="context">Data context.</param>
		/// <param name="pcc">Target PCC.</param>
		/// <param name="waitTimeoutMs">Leasing waiting timeout in milliseconds. 0 = no waiting, -1 = infinite waiting.</param>
		/// <param name="ct">Cancellation token.</param>
		public virtual async Task EnsureLicenseAsync(DataContext context, string pcc, int waitTimeoutMs, CancellationToken ct = default)
			{
			// `&&` binds tighter than `||`. A license is therefore requested when there is none,
			// or when its state is neither Running nor Leased. A running or leased license is kept
			// whatever its PCC is.
			if (SessionLicense is null || SessionLicense.State != CoreLicenseStateEnum.Running && SessionLicense.State != CoreLicenseStateEnum.Leased)
				{
				// Without a core client no license can be requested, so this fails before any
				// remote call.
				if (context.CoreClient is null) throw new NullReferenceException("context.CoreClient must be specified to obtain a GDS session license.");

				// The call waits for a license up to waitTimeoutMs (0 means no waiting, -1 means
				// infinite, per the parameter doc). Its result replaces SessionLicense.
				SessionLicense = await context.CoreClient.GetGdsConnectionLicenseAsync(GDSType.ToLicenseType(), urictrl: null, GetPccDataSearch(pcc), wait: true, waitTimeoutMs, ct).ConfigureAwait(false);
				}
			}

		/// <summary>
		/// Process system step exception.
		/// </summary>
		/// <param name="context">Data context.</param>
		/// <param name="schemeInstance">Scheme instance in which the exception occurred.</param>
		/// <param name="workItem">Notification work item.</param>
		/// <param name="book">Booking.</param>
		/// <param name="queuePnr">PNR for queue placement.</param>
		/// <param name="errorRemark">Error remark to save in book.</param>
		/// <param name="errorQueuePcc">Queue owner PCC.</param>
		/// <param name="errorQueueNumber">Queue number.</param>
		/// <param name="errorQueueCategoryNumber">Queue category.</param>
		/// <returns>True if success.</returns>
		public async Task<bool> OnFatalStopNotificationAsync(DataContext context, SchemeInstance? schemeInstance,
					WorkItem? workItem, GdsBooking book, string? queuePnr,
					string? errorRemark, string? errorQueuePcc, int errorQueueNumber, int? errorQueueCategoryNumber, CancellationToken ct = default)
			{
			try
				{
				// When the current PNR starts with the booking's PNR, the booking is already open
				// and only IgnoreAndRereadAsync is needed. Otherwise it is loaded by PNR. Both
				// calls pass CancellationToken.None, so the notification is not interrupted by
				// caller cancellation.
				if (CurrentPNR?.StartsWith(book.PNR) ?? false)
					{
					GdsFunctionResult ign = await IgnoreAndRereadAsync(context, book, ct: CancellationToken.None).ConfigureAwait(false);

					if (!ign.OK)
						{
						HistoryItemFatalStopNotificationErrorIgnoreReread.Record(context, this, ign.PrepareErrors(LastAnalyzedError?.ErrorMsg ?? LastCommandError));
						
						return false;
						}
					}
				else if (await GetBookResponseByPnrAsync(context, book.PNR, ct: CancellationToken.None).ConfigureAwait(false) is null
						|| (LastAnalyzedError is not null && LastAnalyzedError.ErrorResult != ErrorResultEnum.Normal))
					{
					HistoryItemFatalStopNotificationErrorLoad.Record(context, this, LastAnalyzedError?.ErrorMsg ?? LastCommandError);

					return false;
					}

				// A remark is written only for a non-blank errorRemark. A failed remark is only
				// logged and does not prevent queue placement.
				if (!String.IsNullOrWhiteSpace(errorRemark))
					{
					PlainTextTemplate conts = new(TemplateVariableGroups.GdsRemark) { TemplateString = errorRemark };

					GdsWriteRemarkAction remarkAction = new(conts, GdsRemarkTypeEnum.General, Traveler: null, GdsActionEndEnum.ER);
					ActionResultAnswer remarkActionResult = await remarkAction.DoActionAsync(schemeInstance, context, CancellationToken.None).ConfigureAwait(false);

					if (remarkActionResult is null || remarkActionResult.State != ActionStateEnum.Completed)
						_logger.Error("OnFatalStopNotificationAsync: Cannot write remark. {Remark}", remarkActionResult?.ErrorInfo ?? LastAnalyzedError?.ErrorMsg);
					}

				// Queue numbers are passed as strings. A null errorQueueCategoryNumber becomes an
				// empty string through Nullable.ToString.
				GdsPlaceToQueueAction placeToQueueAction = new(errorQueuePcc, OfficeIdSourceEnum.Manual,
					errorQueueNumber.ToString(), errorQueueCategoryNumber.ToString(), passengerNameRecordsCount: null);

				ActionResultAnswer placeActionResult = await placeToQueueAction.DoActionAsync(schemeInstance,
					context, CancellationToken.None).ConfigureAwait(false);

				// Both success and failure of queue placement are recorded as history items. A
				// failure uses the first available error text from the action, the analyzed error
				// or the last command error.
				if (placeActionResult is null || placeActionResult.State != ActionStateEnum.Completed)
					HistoryItemFatalStopNotificationErrorPlace.Record(context, this, errorQueuePcc, errorQueueNumber,
						errorQueueCategoryNumber.ToString(), placeActionResult?.ErrorInfo ?? LastAnalyzedError?.ErrorMsg ?? LastCommandError);
				else
					HistoryItemFatalStopNotificationOk.Record(context, this, errorQueuePcc, errorQueueNumber, errorQueueCategoryNumber.ToString());

				// True only when the queue action reports Completed. A null action result yields
				// false.
				return placeActionResult?.State == ActionStateEnum.Completed;
				}
			catch (Exception ex)
				{
				// Any exception from the steps above is recorded in history instead of propagated,
				// and the method then returns false.
				HistoryItemFatalStopNotificationError.Record(context, this, errorQueuePcc, errorQueueNumber, errorQueueCategoryNumber.ToString(), ex);
				}

			return false;
			}
		}
	}
