/*
 * Stores a booking's actual fare costs by working through a queue of candidate pricings, either by
 * handing off to the cryptic overload or through Universal API calls. The session's last pricing
 * is reused only when a pricing answer exists, last pricings are not ignored, and that pricing was
 * made on the same local day in its office's home city. Otherwise each candidate is re-evaluated
 * and checked against its own stored results. Each candidate's stored fares are then replaced,
 * committed and reread, and the new PQs are compared with the evaluated fares. Problems are
 * gathered as messages and returned, but a fare-basis mismatch ends in a fatal exception.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;

using Antlr4.Runtime.Misc;

using ProtoBuf;

using Serilog;
using Serilog.Context;

using webservices.travelport;

using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Exceptions;
using EVDEFEN.Travel.DataFabric.Gds.Operation;
using EVDEFEN.Travel.DataFabric.Gds.Parser;
using EVDEFEN.Travel.DataFabric.DomainModel.Pnrs;
using EVDEFEN.Travel.DataFabric.Gds.Parser.Amadeus;
using EVDEFEN.Travel.DataFabric.Gds.Parser.Sabre;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Exceptions;
using EVDEFEN.Travel.Processor.Settings;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Query;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

/// <summary>
/// Implements Universal API Gds Session - for real time Gds sessions.
/// </summary>
public abstract partial class UapiSessionBase : 
  GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
{
  #region GdsSession implementation
  /// <summary>
  /// Returns null when nothing went wrong, otherwise the collected messages joined by CRLF; an
  /// office lookup failure returns early with only the messages gathered so far.
  /// </summary>
  public override async Task<string> CrypticStoreActualCostsAsync(
    DataContext context,
    IGdsBook book, IEnumerable<IGdsPricing> pricings,
    int delayBeforeRereadSeconds = 0,
    DirectStoredPqTktNumber[] ticketNumbersToVoid = null,
    bool ignoreLastPricings = false,
    CancellationToken ct = default(CancellationToken))
  {
    // The cryptic overload is not given ignoreLastPricings, so that flag only affects the path
    // below.
    if(UseCrypticPricing) return await CrypticStoreActualCostsAsync(
      context, book, pricings, delayBeforeRereadSeconds,ticketNumbersToVoid, ct).ConfigureAwait(false);
    
    IGdsPricing useLastPricing = null;
    var messages = new List<string>();
    var hasBaguageErrors = false;

    // Works on a copy so that removing pricings from the queue never changes the caller's
    // sequence.
    var evaluationPricings = new List<IGdsPricing>(pricings);

    await PrepareUapiSessionAsync(context, ct).ConfigureAwait(false);

    if (Operations == null) Operations = new List<TravelportOperationBase>();

    // Reuse depends on session state left by an earlier pricing: _pricingAnswer, _lastPricing and
    // _lastPricingTime.
    if (_pricingAnswer != null)
    {
      useLastPricing = ignoreLastPricings?null:_lastPricing;
      
      if(useLastPricing != null){
        
        var office = await GdsOfficeInfo.GetOfficeInfoAsync(
          context,
          this.GDSType, useLastPricing.PCC, false, ct).ConfigureAwait(false);
        
        if(office == null){
          return "Cannot get PCC details for " + useLastPricing.PCC;
        }
        else
        {
          var city = await office.HomeCityAsync(context, ct).ConfigureAwait(false);
          if (city != null)
          {
            var localNow = city.UtcToLocalTime(context, DateTime.UtcNow);
            var lastPricingLocal = city.UtcToLocalTime(context, _lastPricingTime);
            
            // Compares calendar dates in the office's local time, so a pricing at 23:50 and a call
            // at 00:10 the next day count as different days and force a new pricing. If the home
            // city is unknown, no date check is made and the last pricing stays in use.
            if (lastPricingLocal.Date != localNow.Date)
            {
              _logger.Warning("TR was made at {WpLocal:yyyy-MM-dd HH:mm:ss} but now is {LocalNow:yyyy-MM-dd HH:mm:ss}. We need to make new pricing", lastPricingLocal, localNow);
              useLastPricing = null;
            }
          }
        }
      }
    }

    IGdsPricing pricing = null;
    if (useLastPricing != null)
    {
      // The last pricing is used only if one of the candidates matches it; otherwise the code
      // falls back to the first candidate and re-evaluates.
      pricing = evaluationPricings.FirstOrDefault(gp => gp.EqualsForAnyLastPricingPQ(useLastPricing));
      if (pricing == null) useLastPricing = null;
    }
    if (useLastPricing == null)
    {
      pricing = evaluationPricings.FirstOrDefault();
    }

    if(pricing != null) evaluationPricings.Remove(pricing);
    // Cleared before the loop so a stale last pricing cannot be reused by a later call.
    _lastPricing = null;

    // Every queued pricing is processed in turn. The loop does not stop after the first one that
    // stores successfully.
    while (pricing != null)
    {
      // The finally block pulls the next pricing, so each continue below moves on to the next
      // candidate instead of retrying the current one.
      try
      {
        var office = await GdsOfficeInfo.GetOfficeInfoAsync(
          context,
          this.GDSType, pricing.PCC, false, ct).ConfigureAwait(false);

        if (office == null)
        {
          messages.Add("Cannot get PCC details for " + pricing.PCC);
          return string.Join("\r\n", messages);
        }
        else
        {
          // Runs with the office just resolved, before the pricing's stored results are read.
          await WaitForAfterMidnightAsync(
            context,
            office, TimeSpan.FromSeconds(40), TimeSpan.FromMinutes(1), ct).ConfigureAwait(false);
        }

        var gdsEvaluations = await
          pricing.GetLastPricingResultsAsync(
            context, ct).ConfigureAwait(false);

        // Only the first candidate can skip re-evaluation; useLastPricing is cleared further down,
        // so later candidates always take this branch.
        if (useLastPricing == null)
        {
          var evaluation = await OnEvaluateAsync(context, book, pricing, CheckBaggageConditionEnum.All, null, true, ct).ConfigureAwait(false);
          var values = evaluation.Values;

          if (values == null || values.Length == 0)
          {
            messages.Add("PCC: " + pricing.PCC + " (" +await office.GetCountryCodeAsync(context, ct) +")\nEvaluation did not return values.\n" +
                         LastCommandError + "\n\n");
            continue;
          }

          CheckBaggageConditionEnum? baggageFarePolicyConditionsCheckEnum =
            CheckBaggageConditionEnum.All;
          var analyzeErrorResult = AnalyzeErrorResult.Ok();
          // Filters with all baggage conditions checked, limited to this pricing's flight segments
          // and the passenger indexes of its paxes.
          var filteredFareEvaluations = FilterPrices(context, 
            book, values, 
            baggageFarePolicyConditionsCheckEnum, true
            , pricing.FlightSegmentDescriptors,
            pricing.Paxes.SelectMany(x=>x.PaxIndexes).ToArray(),
            analyzeErrorResult);

          if (filteredFareEvaluations == null || filteredFareEvaluations.Length == 0)
          {
            messages.Add("PCC: " + pricing.PCC + " (" + await office.GetCountryCodeAsync(context, ct) + ")\nAll evaluation values were filtered.\n\n");
            continue;
          }
      
          var evaluationsNotWithSameSegments = new List<IGdsEvaluation>();

          foreach (var pqPrice in filteredFareEvaluations)
          {
            // Matches evaluated values to stored results by passenger type only. A value with no
            // match adds a message and skips just that value; it does not stop the pricing from
            // being stored.
            var best = gdsEvaluations.FirstOrDefault(x => x.PassengerType == pqPrice.PassengerType);
            if (best == null)
            {
                 messages.Add($"PCC: " + pricing.PCC + " (" +await office.GetCountryCodeAsync(context, ct)+ ")\nEvaluation did not return value with same segments and passengers.\n" +
                  pqPrice.Display(GdsPQ.DisplayFlags.Default) +"\n\n");
              continue;
            }
            else
            {
              // A value counts as mismatched when any segment of the stored result has no equal in
              // the evaluated value on every key except fare basis.
              if (!best.FlightSegmentValuedDescriptors.All(x =>
                    pqPrice.FlightSegmentValuedDescriptors.Any(y => y.EqualsKeyOtherThanFareBasis(x))))
              {
                evaluationsNotWithSameSegments.Add(pqPrice);
              }
            }
          }

          if (evaluationsNotWithSameSegments.Count > 0)
          {
            messages.Add($"PCC: " + pricing.PCC + " (" +await office.GetCountryCodeAsync(context, ct)+ ")\nEvaluation return values with different fare basises and/or wrong segment statuses.\n" +
                         string.Join("\r\n", evaluationsNotWithSameSegments.Select(x=>x.Display(GdsPQ.DisplayFlags.Default))) +"\n\n");
            continue;
          }

          // From here on, the filtered evaluations replace the stored results as the reference for
          // storing and for the checks after the reread.
          gdsEvaluations = filteredFareEvaluations;
        }

        useLastPricing = null;
        var actuals = pricing.GetActuals(context, book)
          .OfType<GdsFixedPQ>().ToArray();

        if (InUapiSession)
        {
          var bpf = new BookingPricingFunction(this);

          // First throws if the record has no provider entry with the configured provider code, or
          // no item whose air segments refer to that provider.
          var providerInfo = Record.ProviderReservationInfo.First(x =>
              x.ProviderLocatorCode == EnvironmentCustomer.ApplicationSetting(
                  context.CompanyChain,
                  For.Client,
                  CustomApplicationSettings.GdsApolloUapiOurProviderCode)!.Value);
          var airReservation = Record.Items.First(x =>
              x.AirSegment != null &&
              x.AirSegment.Any(s => s.ProviderReservationInfoRef == providerInfo.Key));

          var realFlightSegments = book.GetRealFlightSegments(context, false);

          // Keeps only AirPricingInfo entries whose every booking info points at a real flight
          // segment with the same key and actual booking class. An empty result means nothing is
          // deleted before storing.
          string[] selectedAirPricingInfos = airReservation?.AirPricingInfo?.Where(api =>
              api.BookingInfo != null &&
              api.BookingInfo.ToList().TrueForAll(bi =>
                realFlightSegments.Any(fd =>
                  bi.SegmentRef == fd.SegmentKey &&
                  bi.BookingCode == fd.ActualBookingClass)))
            .Select(api => api.Key).ToArray()??Array.Empty<String>();
        
          if (selectedAirPricingInfos is { Length: > 0 })
          {
            _logger.Debug("Selected AirPricingInfo for deletion: {Keys}",
              string.Join("\r\n", selectedAirPricingInfos));
            bool isAPIDeleted = await bpf.DeletePricingInfoAsync(context, selectedAirPricingInfos, ct).ConfigureAwait(false);
            if (!isAPIDeleted)
            {
              string resultMessage = $"PCC: {pricing.PCC} ({await office.GetCountryCodeAsync(context, ct).ConfigureAwait(false)})\nCannot delete stored fares.\n{LastCommandError}\n\n";
              messages.Add(resultMessage);
              continue;
            }
          }

          // Stores the fares of this pricing using the session's pricing answer against the
          // current Record.
          var result =
            await bpf.StorePricingInfoAsync(context, Record, this._pricingAnswer, pricing, ct).ConfigureAwait(false);

          if (!result)
          {
            string resultMessage = $"PCC: {pricing.PCC} ({office?.GetCountryCode(context)})\nCannot store fares.\n{LastCommandError}\n\n";
            messages.Add(resultMessage);
            continue;
          }
        }
        else
        {
          // Outside a UAPI session, nothing is sent here; deletion and a queued
          // CreatePricingOperation wait for the commit below.
          DeleteAirPricingInfo(context, actuals, book);

          Operations.Add(new CreatePricingOperation(gdsEvaluations,
            _pricingFareTypes, _accountCodes.SplitToArray(),
            _pricingAnswer,
            book.GetPassengers(context, false).Select(pax=>pax.PaxIndex).ToArray()));
        }

        // A failed commit or reread only adds a message. The PQ comparison below still runs on
        // whatever the booking now holds.
        GdsFunctionResult commitResult = await OnCommitAndRereadAsync(context, book, ct).ConfigureAwait(false);
        if (!commitResult.Committed || !commitResult.WasReread)
        {
          String message = $"Cannot commit changes and reread reservation.\n{LastCommandError}\n\n";
          messages.Add(message);
        }

        var newPricings = book.GetLastPQs(context, false).ToArray();
        foreach (var gaugeEvaluation in gdsEvaluations)
        {
          // A new PQ matches when fare-basis tag, brand and brand name agree, plus one of three
          // tests: equal per-segment fare-basis tags; equal endorsements with domestic and
          // international fare and tax each within 1; or equal published and net currencies with
          // their fare and tax amounts within 1. For example, 100.40 against 100.90 differs by
          // 0.50 and matches, but 100.00 against 101.00 does not.
          var foundPricing = newPricings.FirstOrDefault(p =>
            p.GetGdsFareBasisStringCrypticTag() == gaugeEvaluation.GetGdsFareBasisStringCrypticTag()
             && p.Brand == gaugeEvaluation.Brand
             && p.BrandName == gaugeEvaluation.BrandName
             &&
             (
               p.GetPriceAxxerSegmentInfoArray()
                 .Select(x => x.GetGdsFareBasisStringCrypticTag())
                 .SequenceEqual(
                   gaugeEvaluation.GetPriceAxxerSegmentInfoArray()
                     .Select(x => x.GetGdsFareBasisStringCrypticTag()))
               ||
               (p.GetEndorsementsFromFareBasisGdsString() == gaugeEvaluation
                  .GetEndorsementsFromFareBasisGdsString() &&
                Math.Abs(p.DomesticFareAmount - gaugeEvaluation.DomesticFareAmount) < 1 && Math.Abs(p.InternationalFareAmount - gaugeEvaluation.InternationalFareAmount) < 1 && Math.Abs(p.DomesticTaxAmount - gaugeEvaluation.DomesticTaxAmount) < 1 && Math.Abs(p.InternationalTaxAmount - gaugeEvaluation.InternationalTaxAmount) < 1)
               ||
               p.PublishedCurrencyCodeFare == gaugeEvaluation.PublishedCurrencyCodeFare
               && Math.Abs(p.PublishedFareAmount - gaugeEvaluation.PublishedFareAmount) < 1
               && Math.Abs(p.PublishedTaxAmount - gaugeEvaluation.PublishedTaxAmount) < 1
               && p.NetCurrencyCodeFare == gaugeEvaluation.NetCurrencyCodeFare
               && Math.Abs(p.NetFareAmount - gaugeEvaluation.NetFareAmount) < 1
               && Math.Abs(p.NetTaxAmount - gaugeEvaluation.NetTaxAmount) < 1)
          );
          // A missing PQ is only reported. A PQ that matches but has a different space-joined
          // fare-basis list also sets hasBaguageErrors, which later turns all messages into an
          // exception.
          if (foundPricing == null)
          {
            var message =
              $"Cannot find created {PqName(this.GDSType)} for previously priced :\n" +
              EvaluationPricingResultsArray.Display(gaugeEvaluation);
            messages.Add(message);
          }
          else if (string.Join(" ", foundPricing.FlightSegmentValuedDescriptors.Select(x => x.FareBasis)) != string.Join(" ", gaugeEvaluation.FlightSegmentValuedDescriptors.Select(x => x.FareBasis)))
          {
            var message =
              $"Farebasis returned in {PqName(this.GDSType)} is not the same as the one returned from pricing.\n" +
              $"From pricing:\n{EvaluationPricingResultsArray.Display(gaugeEvaluation)}\n\n" +
              $"From {PqName(this.GDSType)}:\n{EvaluationPricingResultsArray.Display(foundPricing)}";
            messages.Add(message);
            hasBaguageErrors = true;
          }
        }
      }
      finally
      {
        // Runs on success, continue and exceptions alike. An exception still propagates after
        // this, so the queue advance only matters for normal exits.
        pricing = evaluationPricings.FirstOrDefault();
        if (pricing != null) evaluationPricings.Remove(pricing);
      }
    }

    // The fatal exception carries every collected message, including messages from other
    // candidates that had nothing to do with fare basis.
    if (hasBaguageErrors)
    {
      throw new FatalFunctionCallException(
        $"Store actual fare",
        string.Join("\r\n", messages));
    }

    // An empty message list is reported as null rather than an empty string.
    return messages.Count == 0 ? null : string.Join("\r\n", messages);
  }
  #endregion
}
