/*
 * Evaluates the current cost of a booking's GDS pricing and writes the outcome into an
 * EvaluatingActionAnswer. OnDoAsync first settles which PCC to price in and, when asked, a
 * next-day buy date. It then loops over repeated session evaluations, changing the pricing between
 * attempts: fare-type fallbacks, an added IT discount code, brand probes, fare-basis fixes and
 * brand-tier combinations. The combination helpers share _allBrandTryCombinations,
 * _currentBrandTryIndex and _toCheckSegmentHashes across iterations. After a priced result, brand
 * codes are written back into the pricing and its stored PQs, and history is recorded; otherwise
 * each attempt's error is collected into one message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions;

public class EvaluatingAction : GdsActionBase
{
  /// <summary>
  /// Planned brand-tier combinations, built lazily by GetNextBrandCombinationAsync and possibly
  /// extended later by ExtendBrandCombinations; each array is one whole attempt.
  /// </summary>
  private List<BrandTry[]> _allBrandTryCombinations;
  /// <summary>
  /// Index into _allBrandTryCombinations of the combination currently applied; starts at -1 when
  /// the plan is built so the first advance lands on 0.
  /// </summary>
  private int _currentBrandTryIndex;

  /// <summary>
  /// Groups of segment hashes still awaiting a brand, filled by the Build... helpers and trimmed by
  /// ExtendBrandCombinations as groups get matched.
  /// </summary>
  private List<string[]> _toCheckSegmentHashes;

  public EvaluatingAction(GdsPricing pricing, string backupPcc, CheckBaggageConditionEnum? checkBaggage, bool suppressPostponeException,
    bool useTomorrowPrice, bool createMask, bool keepFarebasis = false)
    : base(typeof(EvaluatingActionAnswer), false, "Evaluate current cost")
  {
    Pricing = pricing;
    BackupPcc = backupPcc;
    CheckBaggage = checkBaggage;
    SuppressPostponeException = suppressPostponeException;
    UseTomorrowPrice = useTomorrowPrice;
    // Masks are never created for pricings whose fare type includes the Manual flag, whatever
    // createMask says.
    CreateMask = createMask && !Pricing.FareType.HasFlag(FareTypeEnum.Manual);
    KeepFarebasis = keepFarebasis;
  }

  public GdsPricing Pricing { get; set; }

  public string BackupPcc { get; private set; }

  public CheckBaggageConditionEnum? CheckBaggage { get; private set; }

  public bool UseTomorrowPrice { get; set; }

  public bool SuppressPostponeException { get; set; }

  public bool CreateMask { get; set; }
  /// <summary>
  /// When true, the evaluation loop skips its whole brand-determination branch on NoPrice or
  /// AllBlockedByFilter results.
  /// </summary>
  public bool DisableDetermineBrandCodes { get; set; }
  public bool KeepFarebasis { get; set; }

  protected override string DefaultTitle => UseTomorrowPrice ? "Evaluate tomorrow reservation cost" : "Evaluate reservation cost";

  public override bool HasProperties => true;

  /// <summary>
  /// Runs PCC selection, the optional tomorrow check and the retry loop in that order. It returns
  /// Finished only when at least one result value has a non-infinite total, and Failed otherwise.
  /// Note that Pricing is mutated in place (PCC, FareType, DiscountCodes, brand flags) and may be
  /// saved.
  /// </summary>
  protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
  {
    var answer = (EvaluatingActionAnswer)(resultData as EvaluatingActionAnswer ?? throw new InvalidOperationException("Result should be of type EvaluatingActionAnswer"));

    var pccInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, Pricing.PCC, false, ct).ConfigureAwait(false);
    // An auto-created office record counts as non-operational; a null record (office not found)
    // passes as usable.
    if (pccInfo is { IsAutoCreated: true })
    {
      Logger.Debug("Pricing.PCC {PricingPcc} is non-operational. Check BackupPcc {BackupPcc}", Pricing.PCC, BackupPcc);
      // With no distinct backup there is nothing to fall back to, so the action fails at once.
      if (BackupPcc == Pricing.PCC)
      {
        // This PCC is not longer operational
        answer.ErrorInfo = $"{GdsSession.PccName(session.GDSType)} {Pricing.PCC} is non-operational.";
        await HistoryItemEvaluatingActionError.RecordAsync(context, session, null, Pricing, book, answer.ErrorInfo, SuppressPostponeException, ct).ConfigureAwait(false);
        return ActionStateEnum.Failed;
      }
      else
      {
        // Check the backup PCC
        pccInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, BackupPcc, false, ct).ConfigureAwait(false);
        if (pccInfo is { IsAutoCreated: true })
        {
          // This PCC is not longer operational
          Logger.Debug("BackupPcc {BackupPcc} is non-operational. Could not evaluate", BackupPcc);
          answer.ErrorInfo = $"{GdsSession.PccName(session.GDSType)} {Pricing.PCC} and {BackupPcc} are non-operational.";
          await HistoryItemEvaluatingActionError.RecordAsync(context, session, null, Pricing, book, answer.ErrorInfo, SuppressPostponeException, ct).ConfigureAwait(false);
          return ActionStateEnum.Failed;
        }
        else
          // switch over to backup
          Pricing.PCC = BackupPcc;
      }
    }

    DateTime? tomorrowDate = null;
    if (UseTomorrowPrice)
    {
      // If need to estimate with tomorrow buy date then buildin office should be the same as for Pricing.PCC
      if (pccInfo?.OfficeId != Pricing.PCC)
      {
        pccInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, Pricing.PCC, false, ct).ConfigureAwait(false);
      }

      var homePlace = pccInfo != null ? await pccInfo.HomeCityAsync(context, ct).ConfigureAwait(false) : null;
      // The date is taken in the home city's local time, falling back to the server clock; for
      // example local 23:30 on day D gives midnight of D+1.
      tomorrowDate = (homePlace?.Now(context) ?? DateTime.Now).Date.AddDays(1);
      // A buy date after the travel date cannot be priced, so the action fails before any GDS
      // call.
      if (tomorrowDate > book.GetTravelDate(context))
      {
        answer.ErrorInfo = "Buy Date must be equal or earlier than Travel date";
        await HistoryItemEvaluatingActionError.RecordAsync(context, session, tomorrowDate, Pricing, book, answer.ErrorInfo, SuppressPostponeException, ct).ConfigureAwait(false);
        return ActionStateEnum.Failed;
      }
    }

    Pricing.Updated = null; // as soon as it hasn't changed yet
    // Saves the descriptors so the finally block can put them back when no usable price comes out
    // of the loop.
    Pricing.BackupFlightSegmentDescriptors();

    // for brand check
    var someFare2 = false;
    // Loop-continue flag; when true after an attempt, the next pass re-reads the booking first and
    // records a restore-result history item.
    var changedResult = false;
    GdsEvaluationResult pricesResult = null;
    // Brand signatures already evaluated, used to avoid pricing the same brand layout twice.
    var triedBrands = new List<string>();
    // Becomes true when determined brands were promoted or saved, triggering
    // ApplyDeterminedBrandsToPqsAsync after success.
    var changed = false;
    // Original fare type; reset to Unknown once the published/private fallbacks are exhausted so
    // that block cannot run again.
    var usePublished = Pricing.FareType;
    // One record per failed attempt, labelled by message, joined into ErrorInfo by
    // PrepareErrorInfo.
    var triedRetry = new List<ErrorRecord>();
    var message = "Base attempt";
    try
    {
      do
      {
        var brandSign = GetBrandSign();
        // The signature of each pricing layout actually sent is recorded before evaluating it.
        if (!triedBrands.Contains(brandSign)) triedBrands.Add(brandSign);

        // A retry after a changed pricing first drops the previous attempt's work by re-reading
        // the booking; this is done only when masks are being created and no tomorrow date is set.
        // If the re-read fails, the loop cannot continue and the action fails.
        if (changedResult && !tomorrowDate.HasValue && CreateMask)
        {
          var pair1 = await session.IgnoreAndRereadAsync(context, book, ct, 0).ConfigureAwait(false);
          if (!pair1.OK)
          {
            triedRetry.Add(new ErrorRecord(message, pair1.PrepareErrors(session.LastCommandError) ?? "Unknown error on Ignore and Re-Read."));
            answer.ErrorInfo = PrepareErrorInfo(triedRetry);
            await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemErrorIgnoreReread.RecordAsync(context, session, pair1, ct).ConfigureAwait(false);
            // That's definitive answer if we could not neither regenerate LastPQs nor EvalTotal
            return ActionStateEnum.Failed;
          }
        }

        if (SuppressPostponeException)
        {
          // Only in this mode are postpone and break exceptions absorbed. pricesResult is null on
          // every pass that reaches here, because each retry path clears it, so a swallowed
          // exception falls into the null check below and fails the action.
          try
          {
            pricesResult = await session.EvaluateAsync(context, book, Pricing, CheckBaggage, tomorrowDate, !tomorrowDate.HasValue && CreateMask, KeepFarebasis, ct, false).ConfigureAwait(false);
          }
          catch (PostponeNeededException ex)
          {
            Log.ForContext<EvaluatingAction>().Debug(ex, "PostponeNeededException after session.EvaluateAsync ex.IsGdsAccessFrozen={IsGdsAccessFrozen}", ex.IsGdsAccessFrozen);

            // A frozen GDS access or a session that is no longer ready cannot be retried here, so
            // the exception propagates.
            if (ex.IsGdsAccessFrozen || !session.IsReady) throw;

            triedRetry.Add(new ErrorRecord(message, session.LastCommandError ?? ex.Message));
          }
          catch (BreakProcessingException ex)
          {
            Log.ForContext<EvaluatingAction>().Debug(ex, "BreakProcessingException after session.EvaluateAsync");

            if (!session.IsReady) throw;

            triedRetry.Add(new ErrorRecord(message, session.LastCommandError ?? ex.Message));
          }
        }
        else
        {
          pricesResult = await session.EvaluateAsync(context, book, Pricing, CheckBaggage, tomorrowDate, !tomorrowDate.HasValue && CreateMask, KeepFarebasis, ct, false).ConfigureAwait(false);
        }

        if (changedResult)
          await HistoryItemEvaluatingActionRestoreResult.RecordAsync(context, session, UnitTestHelpers.UtcNow, Pricing, book, pricesResult, ct).ConfigureAwait(false);

        // No result or no GDS answer ends the action; the collected records show every attempt
        // made so far.
        if (pricesResult == null || pricesResult.ExtError == GdsErrorEnum.NoGdsAnswer)
        {
          triedRetry.Add(new ErrorRecord(message, pricesResult?.Message ?? session.LastCommandError ?? $"Unknown error on evaluating. {pricesResult?.ExtError.ToHumanString() ?? "No answer"}"));
          answer.ErrorInfo = PrepareErrorInfo(triedRetry);
          await HistoryItemEvaluatingActionError.RecordAsync(context, session, tomorrowDate, Pricing, book, answer.ErrorInfo, SuppressPostponeException, ct).ConfigureAwait(false);
          return ActionStateEnum.Failed;
        }

        // The result still goes into the answer so the caller can see it, but this action does not
        // split passenger types itself.
        if (pricesResult.ExtError == GdsErrorEnum.PricePtcSeparately)
        {
          triedRetry.Add(new ErrorRecord(message, pricesResult.Message ?? session.LastCommandError ?? $"Unknown error on evaluating. {pricesResult.ExtError.ToHumanString()}"));
          answer.ErrorInfo = PrepareErrorInfo(triedRetry);
          answer.EvaluationResult = pricesResult;
          Log.ForContext<EvaluatingAction>().Warning("Should quote pax types separately");
          return ActionStateEnum.Failed;
        }

        //KeepFarebasis is true and we have got no fare on farebasis. Try other price sources
        if (KeepFarebasis && usePublished == FareTypeEnum.Any && (pricesResult.ExtError == GdsErrorEnum.NoPrice || pricesResult.ExtError == GdsErrorEnum.AllBlockedByFilter))
        {
          switch (Pricing.FareType)
          {
            case FareTypeEnum.Any:
              Pricing.FareType = FareTypeEnum.PublishedOnly;
              pricesResult = null;
              changedResult = true;
              message = "Published fares";
              Log.ForContext<EvaluatingAction>().Debug("try to evaluate again with Published fares only");
              continue;
            case FareTypeEnum.PublishedOnly:
              Pricing.FareType = FareTypeEnum.PrivateOnly;
              pricesResult = null;
              changedResult = true;
              message = "Private fares";
              Log.ForContext<EvaluatingAction>().Debug("try to evaluate again with Private fares only");
              continue;
            default:
              Pricing.FareType = usePublished;
              usePublished = FareTypeEnum.Unknown;
              changedResult = false;
              var segmentDescriptors = Pricing.FlightSegmentDescriptors;
              foreach (var descriptor in segmentDescriptors)
              {
                descriptor.BrandCodeProbe = false;
                descriptor.BrandCodeMatched = false;
              }

              break;
          }
        }

        // The IT code is tried when nothing priced, or when the total exceeds ThresholdValue
        // without KeepFarebasis. DiscountCodes must also be null or lack "IT"; null makes the
        // null-conditional All compare as not false, so it passes. Once "IT" is appended this
        // condition is false, so the retry happens at most once.
        if (Pricing.AllowTryItDiscountModifier && (pricesResult.ExtError == GdsErrorEnum.NoPrice || pricesResult.ExtError == GdsErrorEnum.AllBlockedByFilter
                 || !KeepFarebasis && Pricing.ThresholdValue != null && pricesResult.Values?.Length > 0 && pricesResult.Values.GrandTotal(null) > Pricing.ThresholdValue) &&
                Pricing.DiscountCodes?.All(x => x != "IT") != false)
        {
          Log.ForContext<EvaluatingAction>().Debug("Pricing.AllowTryItDiscountModifier");
          var pqs = book.GetLastPQs(context, false).Where(x => x.SameSegments(Pricing.FlightSegmentDescriptors) && x.HasOneOfPaxes(Pricing.Paxes)).ToArray();
          if (pqs.Length == 0)
            Log.ForContext<EvaluatingAction>().Debug("try to evaluate again with IT modifier: no correspondingPq");

          // All() is true for an empty array, so with no matching PQ the IT retry still happens.
          if (pqs.All(x => x.FareQualifier.HasFlag(FareQualifierEnum.IT)))
          {
            Pricing.Updated = UnitTestHelpers.UtcNow;
            Pricing.DiscountCodes = Pricing.DiscountCodes is { Length: > 0 }
              ? Pricing.DiscountCodes.Concat(new[] { "IT" }).ToArray()
              : new[] { "IT" };
            pricesResult = null;
            changedResult = true;
            message = "IT modifier";
            Log.ForContext<EvaluatingAction>().Debug("try to evaluate again with IT modifier");
            continue;
          }
        }

        // The brand search runs when nothing priced or everything was filtered out. Each sub-step
        // either restarts the loop with a new brand layout or falls through to the next.
        if ((pricesResult.ExtError == GdsErrorEnum.AllBlockedByFilter || pricesResult.ExtError == GdsErrorEnum.NoPrice) && !DisableDetermineBrandCodes)
        {
          // Nothing is found. Set all specified BrandCodes to BrandCodeProbe
          if (!someFare2 && Pricing.FlightSegmentDescriptors.Any(x => !x.BrandCodeMatched && x.BrandCode != x.PricingBrandCode && !string.IsNullOrWhiteSpace(x.BrandCode)))
          {
            foreach (var valuedDescriptor in Pricing.FlightSegmentDescriptors)
            {
              if (valuedDescriptor.BrandCodeMatched)
                continue;

              valuedDescriptor.BrandCodeProbe = true;
            }

            // The signature is recomputed after setting the probes; an already-tried layout is not
            // priced again and control falls through to the fare-basis check.
            brandSign = GetBrandSign();
            if (!triedBrands.Contains(brandSign))
            {
              Pricing.Updated = UnitTestHelpers.UtcNow;
              someFare2 = true;
              pricesResult = null;
              changedResult = true;
              message = $"{GdsSession.BrandName(session.GDSType)} {brandSign}";
              Log.ForContext<EvaluatingAction>().Debug("try to evaluate again with {BrandSign}", brandSign);
              continue; // Try to evaluate with brands from hints or default
            }
          }

          var hasChanges = false;
          // Unfiltered values can still show which stored PQ segments matched, marking those
          // pricing descriptors as matched.
          if (pricesResult.UnfilteredValues?.Length > 0)
            hasChanges = AnalyzeResultForBrand(context, book, pricesResult.UnfilteredValues);

          // The fare-basis check is skipped once someFare2 is set, so it runs only if the probe
          // above did not restart the loop.
          if (!someFare2 && await CheckFareBaseForBrandAndFixPricingAsync(context, book, session, ct).ConfigureAwait(false))
          {
            brandSign = GetBrandSign();
            Log.ForContext<EvaluatingAction>().Debug("something is fixed after CheckFareBaseForBrandAndFixPricingAsync\nbrandSign: {BrandSign}", brandSign);
            if (!triedBrands.Contains(brandSign))
            {
              Pricing.ProhibitNoBaggageFareTypes = false;
              Pricing.Updated = UnitTestHelpers.UtcNow;
              someFare2 = true;
              pricesResult = null;
              changedResult = true;
              message = $"{GdsSession.BrandName(session.GDSType)} {brandSign}";
              Log.ForContext<EvaluatingAction>().Debug("try to evaluate again with {BrandSign}", brandSign);
              continue; // Try to evaluate with brands from hints or default
            }
          }

          someFare2 = true;
          // New matches are folded into an existing plan only; if no plan exists yet,
          // GetNextBrandCombinationAsync builds one fresh.
          if (hasChanges && _allBrandTryCombinations != null)
            ExtendBrandCombinations(session);

          // Advances through the plan until it finds an untried signature or runs out; running out
          // leaves changedResult false and ends the outer loop with the failing result.
          do
          {
            changedResult = await GetNextBrandCombinationAsync(context, book, session, ct).ConfigureAwait(false);
            brandSign = GetBrandSign();
          } while (changedResult && triedBrands.Contains(brandSign));

          if (changedResult)
          {
            message = $"{GdsSession.BrandName(session.GDSType)} {brandSign}";
            pricesResult = null;
            Pricing.Updated = UnitTestHelpers.UtcNow;
            Pricing.ProhibitNoBaggageFareTypes = false;
          }
        }
        else
        {
          // On a usable or other non-brand result, probed brands that produced it become matched;
          // a pricing without PricingSolutionId is only logged, not saved.
          if (changedResult || Pricing.FlightSegmentDescriptors.Any(x => x.BrandCodeProbe && x.BrandCode != null))
          {
            foreach (var descriptor in Pricing.FlightSegmentDescriptors)
            {
              descriptor.BrandCodeMatched |= descriptor.BrandCodeProbe;
              descriptor.BrandCodeProbe = false;
            }

            Pricing.Updated = UnitTestHelpers.UtcNow;
            if (Pricing.PricingSolutionId > 0)
            {
              Log.ForContext<EvaluatingAction>().Debug("Save changed pricing\n{Pricing}", Pricing.ToString(context, book));
              await Pricing.SaveAsync(context, false, ct).ConfigureAwait(false);
            }
            else
              Log.ForContext<EvaluatingAction>().Debug("Cannot save changed pricing. No Pricing.PricingSolutionId.\n{Pricing}", Pricing.ToString(context, book));

            changed = true;
          }

          changedResult = false;
        }
      } while (changedResult);
    }
    finally
    {
      // Runs on every exit, including early returns and exceptions, so a failed search never
      // leaves probe brands on the pricing.
      if (!(pricesResult is { ExtError: GdsErrorEnum.None } && pricesResult.Values?.Length > 0))
        Pricing.RestoreFlightDescriptors();
    }

    answer.EvaluationResult = pricesResult;
    if (pricesResult?.ExtError == GdsErrorEnum.NoPrice && (pricesResult.Values?.Length ?? 0) == 0)
    {
      // With no price and no values, placeholder PQs are attached; they hold no finite total, so
      // the result still ends in failure below but the answer carries them.
      pricesResult.Values = session.GetPlusInfinityPQs(context, book, Pricing, pricesResult.Message);
    }

    if (pricesResult?.Values?.Length > 0 && pricesResult.Values.Any(x => x.Total != null && !x.Total.IsInfinity))
    {
      // Brands are promoted when an unmatched probe with a brand remains or a pricing-level
      // BrandCode exists. Pricing.BrandCode wins over the descriptor's own code, and descriptors
      // with neither are skipped.
      if (Pricing.FlightSegmentDescriptors.Any(x => x.BrandCodeProbe && !x.BrandCodeMatched && !string.IsNullOrWhiteSpace(x.BrandCode)) || !string.IsNullOrWhiteSpace(Pricing.BrandCode))
      {
        // brands to all descriptors
        foreach (var descriptor in Pricing.FlightSegmentDescriptors)
        {
          descriptor.BrandCodeProbe = false;
          if (string.IsNullOrWhiteSpace(Pricing.BrandCode) && string.IsNullOrWhiteSpace(descriptor.BrandCode))
            continue;
          descriptor.BrandCodeMatched = true;
          // Only finite-total evaluations receive the brand; their valued descriptors equal to the
          // pricing descriptor are marked matched.
          pricesResult.Values.Where(x => x.Total != null && !x.Total.IsInfinity).SelectMany(x => x.FlightSegmentValuedDescriptors)
            .Where(x => x.Equals(descriptor)).ForEach(x =>
            {
              x.BrandCode = !string.IsNullOrWhiteSpace(Pricing.BrandCode) ? Pricing.BrandCode : descriptor.BrandCode;
              x.BrandCodeMatched = true;
              x.BrandCodeProbe = false;
            });
        }

        if (Pricing.PricingSolutionId > 0)
        {
          Log.ForContext<EvaluatingAction>().Debug("Save pricing\n{Pricing}", Pricing.ToString(context, book));
          await Pricing.SaveAsync(context, false, ct).ConfigureAwait(false);
        }
        else
          Log.ForContext<EvaluatingAction>().Debug("Cannot save pricing. No Pricing.PricingSolutionId.\n{Pricing}", Pricing.ToString(context, book));

        changed = true;
      }

      // Writes matched brands and the current discount codes, such as an added IT, into every
      // stored PQ before the general copy below.
      if (changed)
        await ApplyDeterminedBrandsToPqsAsync(context, session, book, ct).ConfigureAwait(false);

      // Set Brand codes to stored PQs
      await CopyBrandsToPqsAsync(context, session, book, pricesResult, ct).ConfigureAwait(false);

      await EVDEFEN.Travel.Processor.Actions.History.HistoryItemEvaluatingActionResultCompacted.RecordAsync(context, session, tomorrowDate, book, Pricing, pricesResult, ct).ConfigureAwait(false);

      // Save manual created PQs for pricing results
      Pricing.SetPricingResults(pricesResult.Values, null);

      if (Pricing.PricingSolutionId > 0)
      {
        Log.ForContext<EvaluatingAction>().Debug("Save pricing {PricingId} for PricingSolutionId:{PricingSolutionId}\n{Pricing}", Pricing.Id, Pricing.PricingSolutionId, Pricing.ToString(context, book));
        await Pricing.SaveAsync(context, false, ct).ConfigureAwait(false);
      }

      return ActionStateEnum.Finished;
    }

    // Reached when the loop ended without any finite total, for example after the brand plan ran
    // out.
    triedRetry.Add(new ErrorRecord(message, pricesResult?.Message ?? session.LastCommandError ?? $"Unknown error on evaluating. {pricesResult?.ExtError.ToHumanString()}"));
    answer.ErrorInfo = PrepareErrorInfo(triedRetry);
    await HistoryItemEvaluatingActionError.RecordAsync(context, session, tomorrowDate, Pricing, book, answer.ErrorInfo, SuppressPostponeException, ct).ConfigureAwait(false);
    return ActionStateEnum.Failed;
  }

  /// <summary>
  /// Builds one line per attempt as "case: error"; for two attempts this gives "Base attempt: X"
  /// followed by "IT modifier: Y". An empty list yields an empty string.
  /// </summary>
  private static string PrepareErrorInfo(List<ErrorRecord> collectedErrors)
  {
    var builder = new StringBuilder();
    foreach (var record in collectedErrors)
    {
      builder.Append(record.CaseName).Append(": ").Append(record.Error).AppendLine();
    }

    return builder.ToString();
  }

  /// <summary>
  /// Pairs an attempt label with the error text that attempt produced.
  /// </summary>
  private record ErrorRecord(string CaseName, string Error);

  /// <summary>
  /// Fills only empty brand codes on stored PQs, taking the first StrongEqual branded descriptor
  /// from the result. Nothing happens if either side is empty. A PQ is saved only when it changed,
  /// and the booking's PQ cache is dropped once if any changed.
  /// </summary>
  private async Task CopyBrandsToPqsAsync(DataContext context, GdsSession session, GdsBooking book, GdsEvaluationResult pricesResult, CancellationToken ct)
  {
    // Copy found bran codes to stored Pqs
    var descriptorsWithBrand = pricesResult.Values.SelectMany(x=>x.FlightSegmentValuedDescriptors).Where(x => !string.IsNullOrEmpty(x.BrandCode)).ToArray();
    var pqsWithoutBrand = Pricing.GetActuals(context, book, false).Where(x => x.FlightSegmentValuedDescriptors.Any(d => string.IsNullOrEmpty(d.BrandCode))).ToArray();
    if (descriptorsWithBrand.Length == 0 || pqsWithoutBrand.Length == 0) return;

    Log.ForContext<EvaluatingAction>().Debug("Copy brands to PQs\n{Pricing}\n\npqs:\n{Pqs}", Pricing.ToString(context, book), GdsPqHelper.Display(pqsWithoutBrand, GdsPQ.DisplayFlags.All, false));

    var toDrop = false;
    foreach (var pq in pqsWithoutBrand)
    {
      var toSave = false;
      foreach (var valuedDescriptor in pq.FlightSegmentValuedDescriptors)
      {
        if (!string.IsNullOrEmpty(valuedDescriptor.BrandCode))
          continue;
        var match = descriptorsWithBrand.FirstOrDefault(x => x.StrongEqual(valuedDescriptor));
        if (match == null)
          continue;
        valuedDescriptor.BrandCode = match.BrandCode;
        Log.ForContext<EvaluatingAction>().Debug("Set brand for {ValuedDescriptor}", valuedDescriptor.ToString(true, true, session.GDSType));
        toSave = true;
        toDrop = true;
      }

      if (toSave)
        await pq.SaveAsync(context, false, ct).ConfigureAwait(false);
    }

    if (toDrop)
      book.DropPqCache(context);
  }

  /// <summary>
  /// Unlike the copy above, every actual PQ is saved, even with no brand change, because
  /// DiscountCodes are always copied from the pricing. The PQ cache is then dropped.
  /// </summary>
  private async Task ApplyDeterminedBrandsToPqsAsync(DataContext context, GdsSession session, GdsBooking book, CancellationToken ct)
  {
    // Copy found bran codes to stored Pqs
    var pqs = Pricing.GetActuals(context, book, false);

    Log.ForContext<EvaluatingAction>().Debug("Copy determined brands to PQs\n{Pricing}\n\npqs:\n{Pqs}", Pricing.ToString(context, book), GdsPqHelper.Display(pqs, GdsPQ.DisplayFlags.All, false));

    foreach (var pq in pqs)
    {
      foreach (var valuedDescriptor in pq.FlightSegmentValuedDescriptors)
      {
        var descriptor = Pricing.FlightSegmentDescriptors.FirstOrDefault(x => x.Equals(valuedDescriptor));
        if (descriptor == null)
          continue;

        // Only descriptors already marked matched overwrite the PQ brand, using the pricing brand
        // code rather than the raw BrandCode.
        if (descriptor.BrandCodeMatched)
        {
          valuedDescriptor.BrandCode = descriptor.PricingBrandCode;
          valuedDescriptor.BrandCodeMatched = true;
          valuedDescriptor.BrandCodeProbe = false;
          Log.ForContext<EvaluatingAction>().Debug("Fix brand for {ValuedDescriptor}", valuedDescriptor.ToString(true, true, session.GDSType));
        }
      }

      pq.DiscountCodes = Pricing.DiscountCodes;
      await pq.SaveAsync(context, false, ct).ConfigureAwait(false);
    }

    book.DropPqCache(context);
  }

  /// <summary>
  /// One group of segment hashes to be priced at one numeric brand tier; an array of these forms
  /// one combination attempt.
  /// </summary>
  public class BrandTry
  {
    public BrandTry(string[] segmentHashes, int brandTier)
    {
      SegmentHashes = segmentHashes;
      BrandTier = brandTier;
    }

    public string[] SegmentHashes { get; }

    public int BrandTier { get; set; }
  }

  /// <summary>
  /// Joins each descriptor's pricing brand code in descriptor order, using "-" for blank; codes A,
  /// blank, B give "A,-,B". Two layouts compare equal only if every position matches.
  /// </summary>
  private string GetBrandSign()
  {
    return string.Join(",", Pricing.FlightSegmentDescriptors.Select(x => string.IsNullOrWhiteSpace(x.PricingBrandCode) ? "-" : x.PricingBrandCode));
  }

  /// <summary>
  /// Re-checks the pending groups after new matches and appends fresh tier combinations for what
  /// remains. Entries are appended, so _currentBrandTryIndex keeps its place.
  /// </summary>
  private void ExtendBrandCombinations(GdsSession session)
  {
    //special logic for Galileo. Add some extra combinations
    if (_toCheckSegmentHashes == null)
      return;
    var gds = session.GDSType;

    // Walking backwards keeps RemoveAt from shifting groups not yet visited.
    for (int i = _toCheckSegmentHashes.Count - 1; i >= 0; i--)
    {
      var segmentHashes = _toCheckSegmentHashes[i];
      var descriptors = Pricing.FlightSegmentDescriptors.Where(x => segmentHashes.Contains(x.GetStringHash())).ToArray();
      if (descriptors.All(x => x.BrandCodeMatched))
      {
        _toCheckSegmentHashes.RemoveAt(i);
      }
      else if (descriptors.Any(x => x.BrandCodeMatched))
      {
        // A partly matched group adopts its matched brand only when exactly one distinct code
        // exists; otherwise it stays pending and an error is logged.
        var brandCodes = descriptors.Where(x => x.BrandCodeMatched).Select(x => x.BrandCode).Distinct().ToArray();
        if (brandCodes.Length == 1)
        {
          foreach (var segmentDescriptor in descriptors)
          {
            segmentDescriptor.BrandCode = brandCodes[0];
            segmentDescriptor.BrandCodeMatched = true;
            Log.ForContext<EvaluatingAction>().Debug("Mark {Segment} as BrandCodeMatched for {BrandCode} for all descriptors", segmentDescriptor.ToString(), brandCodes[0]);
          }

          _toCheckSegmentHashes.RemoveAt(i);
        }
        else
          Log.ForContext<EvaluatingAction>().Error("One group of segments contains different brand codes:\n{PricingDescriptors}", string.Join("\n", descriptors.Select(x => x.ToString(true, true, gds))));
      }
    }

    // For GDS types other than GdsEnum.Galileo the limit stays 0, so no combinations are added.
    var maxBrandTierLookupNumber = 0;
    switch (gds)
    {
      case GdsEnum.Galileo:
        maxBrandTierLookupNumber = BrivoLio.Settings.GalileoSettings.MaxBrandTierLookupNumber;
        break;
    }

    var tries = new List<BrandTry[]>();
    // Each combination applies the same tier to every pending group; two groups with limit 3 give
    // tiers 1, 2 and 3, each covering both groups.
    for (var brandTier = 1; brandTier <= maxBrandTierLookupNumber; brandTier++)
    {
      tries.Add(_toCheckSegmentHashes.Select(x => new BrandTry(x, brandTier)).ToArray());
    }

    _allBrandTryCombinations ??= new List<BrandTry[]>();
    foreach (var trying in tries)
    {
      // A tier list is skipped when an existing combination already assigns the same tier to each
      // of its groups.
      if (_allBrandTryCombinations.Any(x => x.All(y => trying.FirstOrDefault(t => t.SegmentHashes.IsEqualSets(y.SegmentHashes))?.BrandTier == y.BrandTier))) continue;
      _allBrandTryCombinations.Add(trying);
    }
  }

  /// <summary>
  /// Returns true when at least one pricing descriptor was newly marked matched. A descriptor is
  /// marked when an unfiltered evaluation's segment strongly equals a segment of a stored PQ with
  /// the same segments and passengers.
  /// </summary>
  private bool AnalyzeResultForBrand(DataContext context, GdsBooking book, GdsEvaluation[] unfilteredValues)
  {
    var toRestart = false;
    // Find the corresponding PQs in the UnfilteredValues
    foreach (var evaluation in unfilteredValues)
    {
      // Evaluations with no stored PQ on the same segments and passengers are ignored.
      var pq = Pricing.GetActuals(context, book, false).FirstOrDefault(pq => pq.SameSegments(evaluation) && pq.SamePaxes(evaluation));
      if (pq == null)
        continue; // not our PQ

      // Copy BrandCode from the filtered prices to the pricing
      var filteredDescriptors = evaluation.FlightSegmentValuedDescriptors.Where(d => pq.FlightSegmentValuedDescriptors.Any(x => x.StrongEqual(d))).ToArray();
      foreach (var descriptor in filteredDescriptors)
      {
        var pricingDescriptor = Pricing.FlightSegmentDescriptors.FirstOrDefault(x => x.Equals(descriptor));
        if (pricingDescriptor == null)
          continue;
        if (pricingDescriptor.BrandCodeMatched)
          continue;

        pricingDescriptor.BrandCodeMatched = true;
        toRestart = true;
        Log.ForContext<EvaluatingAction>().Debug("Mark {Segment} as BrandCodeMatched for {BrandCode} after farebasis check", pricingDescriptor.ToString(), pricingDescriptor.PricingBrandCode);
      }
    }

    return toRestart;
  }

  /// <summary>
  /// Applies the next planned combination as probes and returns false when none is left. Each step
  /// clears all probes, then sets the tier number as BrandCode on unmatched descriptors found by
  /// hash. Combinations that change nothing are skipped.
  /// </summary>
  private async Task<bool> GetNextBrandCombinationAsync(DataContext context, GdsBooking book, GdsSession session, CancellationToken ct)
  {
    //Try to select all possible combinations of markupDescriptors one by one
    if (_allBrandTryCombinations == null)
    {
      _allBrandTryCombinations = await BuildBrandTryCombinationsAsync(context, book, session, ct).ConfigureAwait(false);
      _currentBrandTryIndex = -1;
    }

    // If the builders produced nothing, there is no plan; the field stays null, so a later call
    // builds again.
    if (_allBrandTryCombinations == null)
      return false;

    var hasChanges = false;
    do
    {
      _currentBrandTryIndex++;
      // Indexes 0 to 20 are allowed, so at most 21 combinations are tried in one action.
      if (_currentBrandTryIndex > 20)
      {
        Log.ForContext<EvaluatingAction>().Warning("We have too many tries to determine brands. Break up");
        return false; // We have too many tries
      }

      if (_currentBrandTryIndex >= _allBrandTryCombinations.Count)
      {
        return false; // The end of plan
      }

      foreach (var segmentDescriptor in Pricing.FlightSegmentDescriptors)
      {
        segmentDescriptor.BrandCodeProbe = false;
      }

      foreach (var brandTry in _allBrandTryCombinations[_currentBrandTryIndex])
      {
        var brand = brandTry.BrandTier.ToString();
        foreach (var segmentHash in brandTry.SegmentHashes)
        {
          var segmentDescriptor = Pricing.FlightSegmentDescriptors.FirstOrDefault(x => x.GetStringHash() == segmentHash);
          if (segmentDescriptor == null)
          {
            Log.ForContext<EvaluatingAction>().Debug("Cannot find FlightSegmentDescriptor {Segment}", segmentHash);
            continue;
          }

          if (segmentDescriptor.BrandCodeMatched)
          {
            Log.ForContext<EvaluatingAction>().Debug("Skip segment {Segment} as it marked as BrandCodeMatched", segmentDescriptor.ToString());
            continue;
          }

          segmentDescriptor.BrandCode = brand;
          segmentDescriptor.BrandCodeProbe = true;
          hasChanges = true;
        }
      }
    } while (!hasChanges);

    return true;
  }

  /// <summary>
  /// Tries the sources in order and returns the first non-empty plan; the last source may return
  /// null or an empty list.
  /// </summary>
  public async Task<List<BrandTry[]>> BuildBrandTryCombinationsAsync(DataContext context, GdsBooking book, GdsSession session, CancellationToken ct)
  {
    var tries = BuildBrandTryCombinationsFromSessionHints();
    if (tries?.Count > 0) return tries;

    tries = BuildBrandTryCombinationsFromFareComponents(context, book, session);
    if (tries?.Count > 0) return tries;

    return BuildBrandTryCombinationsForAllSegments(session);
  }

  private static List<BrandTry[]> BuildBrandTryCombinationsFromSessionHints()
  {
    return null;
  }

  /// <summary>
  /// Groups unmatched descriptors by marriage group, or else by their own hash, so married segments
  /// share one brand. The groups are stored in _toCheckSegmentHashes for ExtendBrandCombinations,
  /// and one combination per tier up to the configured limit is returned.
  /// </summary>
  private List<BrandTry[]> BuildBrandTryCombinationsForAllSegments(GdsSession session)
  {
    var gds = session.GDSType;
    if (gds != GdsEnum.Galileo)
      return null;
    
    var groups = Pricing.FlightSegmentDescriptors.Where(x => !x.BrandCodeMatched).GroupBy(x => x.MarriageGroup > 0 ? $"Marriage{x.MarriageGroup}" : x.GetStringHash() ?? "");
    _toCheckSegmentHashes = new List<string[]>();
    foreach (var group in groups)
    {
      if (group.Any(x => x.BrandCodeMatched))
      {
        var brandCodes = group.Where(x => x.BrandCodeMatched).Select(x => x.BrandCode).Distinct().ToArray();
        if (brandCodes.Length == 1)
        {
          foreach (var segmentDescriptor in group)
          {
            segmentDescriptor.BrandCode = brandCodes[0];
            segmentDescriptor.BrandCodeMatched = true;
            Log.ForContext<EvaluatingAction>().Debug("Mark {Segment} as BrandCodeMatched for {BrandCode} follow the group", segmentDescriptor.ToString(), brandCodes[0]);
          }
        }
        else
          Log.ForContext<EvaluatingAction>().Error("One group of segments contains different brand codes:\n{Group}", string.Join("\n", group.Select(x => x.ToString(true, true, gds))));
      }
      else
      {
        _toCheckSegmentHashes.Add(group.Select(x => x.GetStringHash()).ToArray());
      }
    }

    var maxBrandTierLookupNumber = 0;
    switch (gds)
    {
      case GdsEnum.Galileo:
        maxBrandTierLookupNumber = BrivoLio.Settings.GalileoSettings.MaxBrandTierLookupNumber;
        break;
    }

    var tries = new List<BrandTry[]>();
    for (var brandTier = 1; brandTier <= maxBrandTierLookupNumber; brandTier++)
    {
      tries.Add(_toCheckSegmentHashes.Select(x => new BrandTry(x, brandTier)).ToArray());
    }

    return tries;
  }

  /// <summary>
  /// Groups unmatched descriptors by marriage group, or else by the first fare component whose
  /// route intersects the segment. Segments with no intersecting component all share the "" key and
  /// are branded together.
  /// </summary>
  private List<BrandTry[]> BuildBrandTryCombinationsFromFareComponents(DataContext context, GdsBooking book, GdsSession session)
  {
    var gds = session.GDSType;
    if (gds != GdsEnum.Galileo)
      return null;

    //Try to select all possible combinations of markupDescriptors one by one
    var pricePQs = Pricing.GetActuals(context, book, false);
    var allComponents = FareBaseChecker.GetFareComponents(context, book, pricePQs);
    // Returns null rather than an empty list so BuildBrandTryCombinationsAsync moves on to the
    // per-segment grouping.
    if (allComponents.Length == 0)
      return null; // We don't have HFC, try the next way
    
    var groups = Pricing.FlightSegmentDescriptors.Where(x => !x.BrandCodeMatched).GroupBy(x => x.MarriageGroup > 0
            ? $"Marriage{x.MarriageGroup}"
            : allComponents.FirstOrDefault(c => book.IsRouteIntersects(context, c.FromLocation, c.ToLocation, x.DepartureCode, x.ArrivalCode))?.GetStringHash() ?? ""
      );
    _toCheckSegmentHashes = new List<string[]>();
    foreach (var group in groups)
    {
      if (group.Any(x => x.BrandCodeMatched))
      {
        var brandCodes = group.Where(x => x.BrandCodeMatched).Select(x => x.BrandCode).Distinct().ToArray();
        if (brandCodes.Length == 1)
        {
          foreach (var segmentDescriptor in group)
          {
            segmentDescriptor.BrandCode = brandCodes[0];
            segmentDescriptor.BrandCodeMatched = true;
            Log.ForContext<EvaluatingAction>().Debug("Mark {Segment} as BrandCodeMatched for {BrandCode} for FC {FareComponent}", segmentDescriptor.ToString(), brandCodes[0], group.Key);
          }
        }
        else
          Log.ForContext<EvaluatingAction>().Error("One group of segments contains different brand codes:\n{Group}", string.Join("\n", group.Select(x => x.ToString(true, true, gds))));
      }
      else
      {
        _toCheckSegmentHashes.Add(group.Select(x => x.GetStringHash()).ToArray());
      }
    }

    var maxBrandTierLookupNumber = 0;
    switch (gds)
    {
      case GdsEnum.Galileo:
        maxBrandTierLookupNumber = BrivoLio.Settings.GalileoSettings.MaxBrandTierLookupNumber;
        break;
    }

    var tries = new List<BrandTry[]>();
    for (var brandTier = 1; brandTier <= maxBrandTierLookupNumber; brandTier++)
    {
      tries.Add(_toCheckSegmentHashes.Select(x => new BrandTry(x, brandTier)).ToArray());
    }

    return tries;
  }

  /// <summary>
  /// Delegates to FareBaseChecker, which may change Pricing; true means something was fixed and the
  /// caller may retry.
  /// </summary>
  private Task<bool> CheckFareBaseForBrandAndFixPricingAsync(DataContext context, GdsBooking book, GdsSession session, CancellationToken ct)
  {
    return FareBaseChecker.CheckFareBaseForBrandAsync(context, book, session, Pricing, ct);
  }
}
