/*
 * Prices a booking through the GDS session, secures a session license, and reads an office
 * profile. CalculatePricingAsync turns the given solution into a lowest-price solution and expands
 * it into pricing entries with CombinePricingParametersAsync. Each entry then gets a result in one
 * of four ways: a waitlist message, a fresh cached result, a PCC-switch failure, or a live call to
 * OnFindLowestValueAsync. Each result is stored on its entry and the solution is saved.
 * EnsureSessionLicenseAsync and GetOfficeProfileAsync are independent helpers.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Compare.TreeNavigation;
using MivoNix.Client;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Localization;
using EVDEFEN.Processor;
using WebLogBase;
using EVDEFEN.Communication.Common;

namespace EVDEFEN.Travel.DataFabric.Gds
{

    public abstract partial class GdsSession :
                                IDataContextToken,
                                IExternalSessionDescriptor,
                                IDataContextAsyncDisposable
    {
        /// <summary>
        /// Returns results in the order of the combined pricings. Most failures become error
        /// results instead of exceptions; they are rethrown only when the session stops being ready
        /// or GDS access is frozen.
        /// </summary>
        public async Task<GdsPricingResult[]?> CalculatePricingAsync(DataContext context, GdsBooking book, GdsPricingSolution pricingSolution, string? pricingPcc, int useCachedAgeMinutes, FareTypeEnum fareType, bool fareTypeFromCommand, CancellationToken ct = default)
        {
            if (!IsReady) throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

            // Resets the stored command error so that only errors from this call remain
            // afterwards.
            ClearLastCommandError();

            var newPricingSolution = pricingSolution;
            // When the solution is not of type Lowest, a lowest-price solution is fetched or built
            // in its place; all later additions and the final save go to newPricingSolution, not
            // to the argument.
            if (pricingSolution.SolutionType != GdsPricingSolutionTypeEnum.Lowest)
            {
                newPricingSolution = await GdsPricingSolution.GetOrBuildLowestPricesSolutionAsync(context, book, pricingSolution, fareType, fareTypeFromCommand, ct).ConfigureAwait(false);
            }

            var pricings = await CombinePricingParametersAsync(context, this, book, newPricingSolution, pricingPcc, true, fareTypeFromCommand, ct).ConfigureAwait(false);

            var result = new List<GdsPricingResult>();

            // A null pricing list yields an empty array, but the solution is still saved.
            if (pricings != null)
            {
                var cancelPricingOptions = PricingExperiments.GetCancelledPricingOptions(GDSType);

                foreach (var pricing in pricings)
                {
                    var checkPricing = pricing;

                    // Only GdsPricing entries are swapped for a test pricing with the cancelled
                    // options removed; other entries are priced as they are and are not added back
                    // to the solution.
                    if (checkPricing is GdsPricing checkTestPricing)
                    {
                        var testPricing = await newPricingSolution.GetOrCreateTestPricingAsync(context, checkTestPricing, pricingPcc, ct: ct).ConfigureAwait(false);
                        checkPricing = testPricing;
                        GdsPricing.CancelPricingOptions(testPricing, cancelPricingOptions);
                    }

                    // The waitlist check covers the whole booking, not the current pricing, so one
                    // waitlisted segment gives every pricing the same message result.
                    var remainingSegments = book.GetAllFlightSegments(context, updateOnly: false).Where(x => x.IsWaitlistedOnGds(context)).ToArray();
                    if (remainingSegments.Length > 0)
                    {
                        result.Add(new GdsPricingResult($"Evaluation is not carried out due to the segment on the waiting list.\n{string.Join("\n", remainingSegments.Select(x => x.ToHumanString(printPricingRef: false)))}") { PricingId = checkPricing.Index });
                        continue;
                    }

                    // A value of zero or less turns off cache reuse.
                    if (useCachedAgeMinutes > 0)
                    {
                        var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, checkPricing.PCC, updateFromProfile: false, ct).ConfigureAwait(false);
                        var homeCity = officeInfo != null ? await officeInfo.HomeCityAsync(context, ct).ConfigureAwait(false) : null;

                        var cachedResult = checkPricing.GetLowestResult(context);

                        // Reuse needs a result younger than the limit and priced on today's local
                        // date in the office home city. Example: limit 30, result 20 minutes old
                        // priced at 23:50 local, now 00:10: the dates differ, so it reprices. With
                        // no home city both sides are null and compare equal, so only age counts.
                        var getCurrentResultIfDateEqualsCached = (cachedResult != null)
                                                                 && (cachedResult.ResultAge.TotalMinutes < useCachedAgeMinutes)
                                                                 && homeCity?.UtcToLocalTime(context, cachedResult.Priced).Date == homeCity?.UtcToLocalTime(context, UnitTestHelpers.UtcNow).Date;

                        if (getCurrentResultIfDateEqualsCached)
                        {
                            _logger.Information("Use cached result for pricing:\n{Pricing}\n\nResult:\n{PricingResult}", checkPricing.ToString(context, book), cachedResult?.ToString());
                            result.Add(cachedResult!);
                            continue;
                        }
                    }

                    // A switch happens only for a different, non-blank PCC; a failed switch adds a
                    // result without a PricingId.
                    if (CurrentPCC != checkPricing.PCC && !string.IsNullOrWhiteSpace(checkPricing.PCC) && !await SwitchPccAsync(context, checkPricing.PCC, ct: ct).ConfigureAwait(false))
                    {
                        var message = $"Cannot switch PCC for method FindLowestValue from {CurrentPCC} to {checkPricing.PCC}";
                        result.Add(new GdsPricingResult(message));
                        continue;
                    }

                    GdsPricingResult priceResult = null!;

                    try
                    {
                        // A null result from the GDS call becomes an explicit error result tied to
                        // this pricing.
                        priceResult = await OnFindLowestValueAsync(context, book, checkPricing, ct).ConfigureAwait(false) ?? new GdsPricingResult("Cannot get lowest value") { PricingId = checkPricing.Index };
                    }
                    catch (BreakProcessingException ex)
                    {
                        // The inner exception's message is preferred when present.
                        priceResult = await (ex._InnerException != null ? new GdsPricingResult(ex._InnerException.Message) : new GdsPricingResult(ex.Message)).SelfValidateAsync(context, ct).ConfigureAwait(false);

                        if (!IsReady) throw;
                    }
                    catch (FatalFunctionCallException ex)
                    {
                        priceResult = await new GdsPricingResult(ex.Message).SelfValidateAsync(context, ct).ConfigureAwait(false);

                        if (!IsReady) throw;
                        // Frozen GDS access stops the whole loop rather than being recorded per
                        // pricing.
                        if (ex.IsGdsAccessFrozen) throw;
                    }

                    result.Add(priceResult);
                    // Storing the result lets GetLowestResult return it as the cached value in a
                    // later call.
                    checkPricing.SetLowestResult(priceResult);

                    if (checkPricing is GdsPricing pricing1)
                    {
                        newPricingSolution.AddPricing(context, pricing1);
                    }
                }
            }

            await newPricingSolution.SaveAsync(context, newPricingSolution.EditMode, ct).ConfigureAwait(false);

            return result.ToArray();
        }

        public async Task EnsureSessionLicenseAsync(DataContext context, string? pcc, int waitTimeoutMs, CancellationToken ct = default)
        {
            // Active and Warning licenses are kept; a null license or any other state triggers a
            // new request.
            if (SessionLicense?.State == CoreLicenseStateEnum.Active || SessionLicense?.State == CoreLicenseStateEnum.Warning) return;

            if (context.CoreClient == null) throw new NullReferenceException("context.CoreClient must be specified to obtain a GDS session license.");

            // The request may wait up to waitTimeoutMs for an available license.
            SessionLicense = await context.CoreClient.GetGdsConnectionLicenseAsync(GDSType.ToLicenseType(), null, GetPccDataSearch(pcc), toRequestAvailable: true, waitTimeouot: waitTimeoutMs, ct).ConfigureAwait(false);
        }

        public static async Task<GdsOfficeProfileResult> GetOfficeProfileAsync(DataContext parentContext, GdsEnum gds, string officeId, CancellationToken ct = default)
        {
            var result = await GetOfficeProfileCoreAsync(parentContext, gds, officeId, ct).ConfigureAwait(false);

            // Connected results and failures without error text are returned unchanged.
            if (result.IsConnected || string.IsNullOrEmpty(result.ErrorMessage)) return result;

            // A temporary session exists only to build the GDS-specific message and is disposed
            // when the method returns; if none is built, the result comes back unchanged.
            await using var gdsSession = await ConstructSessionObjectAsync(gds, null).ConfigureAwait(false);
            var message = gdsSession?.GetOfficeNotAccessibleMessage(officeId, result.ErrorMessage);
            return message != null
                    ? result with { DisplayMessage = message }
                    : result;
        }
    }
}
