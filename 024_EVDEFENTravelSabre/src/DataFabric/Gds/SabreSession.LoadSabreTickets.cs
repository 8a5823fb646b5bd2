/*
 * Walks back one day at a time from an end date to a start date at most 99 days in the past, for
 * the session's current PCC. For each day it pulls the Sabre daily ticket sales summary and then
 * the daily EMD report. Each document in them is fetched or created as a stored sale record,
 * filled in and saved. The number of each saved record is collected. A document seen on several
 * days is saved and added once per day, so the returned list can hold duplicates.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Collections.Generic;
using System.Globalization;
using webservices.sabre;
using TimeSpan = System.TimeSpan;
using Serilog;
using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Query;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
  public partial class SabreSession :
    GdsSessionOptimization,
    EVDEFEN.Travel.DataFabric.Gds.IGdsSessionCaching<TravelItineraryReadRS>
  {
    /// <summary>
    /// Returns the DocNo of every saved record, newest day first, or an empty list when nothing was
    /// saved.
    /// </summary>
    public async Task<List<string>> LoadSabreTicketsAsync(
      DataContext context,
      DateTime? startDateTime,
      DateTime? endDateTime,
      CancellationToken ct)
    {
      // The pushed business context is popped in the outer finally, so it stays balanced even when
      // cancellation propagates out.
      context.PushBusinessContext("Load DailySales from Sabre");
      try
      {
        List<string> result = new List<string>();
        DailySalesSummaryFunction salesSummaryFunction = new DailySalesSummaryFunction(this);
        EmdSalesReportFunction emdSalesReport = new EmdSalesReportFunction(this);
        // The lower bound defaults to 99 days before today's UTC date, and a start date is used
        // only when it lies less than 99 days back. For example, a start 10 days back becomes
        // dtMin, while a start 120 days back leaves dtMin at today minus 99. A start after
        // dtCurrent means the loop never runs.
        DateTime dtMin = DateTime.UtcNow.Date.AddDays(-99.0);
        if (startDateTime.HasValue && (DateTime.UtcNow.Date - startDateTime.Value.Date).TotalDays < 99.0)
          dtMin = startDateTime.Value.Date;
        // The upper bound is the end date, or the back-office "now" when none is given; only the
        // date part is kept, and the loop steps it down to dtMin inclusive.
        DateTime dtCurrent = (endDateTime ?? DateTimeHelper.BackOfficeNow).Date;
        // Office info is loaded once before the loop and is used later to convert EMD local issue
        // times into UTC.
        GdsOfficeInfo gdsOfficeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Sabre, this.CurrentPCC, false, ct).ConfigureAwait(false);
        while (dtMin.Date <= dtCurrent)
        {
          // Each day is isolated: any failure other than cancellation is logged and the next
          // earlier day is still processed, so a single bad day never aborts the whole load.
          try
          {
            // Requests the ticket summary for the single day dtCurrent.
            DailySalesSummaryRS dailySalesSummaryRs = await salesSummaryFunction.GetDailySalesAsync(context, this.CurrentPCC, new DateTime?(dtCurrent.Date), "TKT", "TKT", ct).ConfigureAwait(false);
            // A reported error throws into the per-day catch, so that day's EMD report is skipped
            // too.
            if (dailySalesSummaryRs?.Header?.Results?.Error != null)
              throw new ApplicationException("DailySalesSummary Error: Type:" + dailySalesSummaryRs.Header.Results.Error.type + "; " + string.Join<string>(", ", dailySalesSummaryRs.Header.Results.Error.SystemSpecificResults.Select(x => x.ShortText)));
            // A query that is still running is treated the same way: it is logged as an error and
            // the day is skipped, not retried.
            if (dailySalesSummaryRs?.isQueryStillRunning ?? false)
              throw new ApplicationException("DailySalesSummaryFunction still running");
            if (dailySalesSummaryRs?.DailySalesReport != null)
            {
              // Only non-null transactions whose document number has exactly 13 characters are
              // processed; all others are silently skipped.
              foreach (_DSTransaction transaction in dailySalesSummaryRs.DailySalesReport.Where(x => x.Transaction != null).SelectMany(x => x.Transaction).Where(x =>
              {
                if (x == null)
                  return false;
                _DSDocumentDetails documentDetails = x.DocumentDetails;
                return documentDetails != null && documentDetails.DocumentNumber?.Length == 13;
              }))
              {
                GdsDocSaleInfo docSale = await GdsDocSaleInfo.GetOrCreateAsync(context, transaction.DocumentDetails?.DocumentNumber, GdsEnum.Sabre, base.CurrentPCC, ct, GdsDocType.Sales).ConfigureAwait(false);
                // The record is disposed asynchronously when this block ends, after it has been
                // saved.
                await using (docSale.ConfigureAwait(false))
                {
                  // Pnr, Issued, Amount, Currency, Passenger, CarrierCode and Fop are filled only
                  // while still empty, so the first day that supplies a value keeps it; Status is
                  // overwritten on every pass.
                  if (docSale.Pnr == null)
                    docSale.Pnr = transaction.PnrLocator;
                  docSale.Status = transaction.DocumentDetails?.DocumentStatusCode;
                  if (!docSale.Issued.HasValue)
                  {
                    // Issued is set only for TKT documents; other types leave it null, so a later
                    // day can still fill it.
                    DateTime? issued = !(transaction.DocumentType == "TKT") ? new DateTime?() : new DateTime?(transaction.TransactionDateTime);
                    docSale.Issued = issued;
                  }
                  if (!docSale.Amount.HasValue)
                  {
                    // Amount is the first payment's document payment total; no payments, or no
                    // first payment, leaves it null.
                    _DSFop[] payments = transaction.Payments;
                    decimal? amount;
                    if (payments == null)
                    {
                      amount = new decimal?();
                    }
                    else
                    {
                      _DSFop firstPayment = payments.FirstOrDefault();
                      amount = firstPayment == null ? new decimal?() : firstPayment.DocumentPayment?.PaymentTotal;
                    }
                    docSale.Amount = amount;
                  }
                  if (docSale.Currency == null)
                  {
                    _DSFop[] payments = transaction.Payments;
                    string currency;
                    if (payments == null)
                    {
                      currency = null;
                    }
                    else
                    {
                      _DSFop firstPayment = payments.FirstOrDefault();
                      // Currency is taken from the first payment's currency code.
                      currency = firstPayment == null ? null : firstPayment.CurrencyCode.Value;
                    }
                    docSale.Currency = currency;
                  }
                  if (docSale.Passenger == null)
                    docSale.Passenger = transaction.PassengerName;
                  if (docSale.CarrierCode == null)
                    docSale.CarrierCode = transaction.AirlineCode.Value;
                  // A status of "V" or a transaction code of "CNCL" marks the record voided, dated
                  // to the day being processed; nothing here clears the flag once it is set.
                  if (transaction.DocumentDetails?.DocumentStatusCode == "V" || transaction.DocumentDetails?.TransactionCode == "CNCL")
                  {
                    docSale.Voided = new bool?(true);
                    docSale.VoidedDateUtc = new DateTime?(dtCurrent.Date);
                  }
                  // Commission is overwritten on every pass, so a transaction with no commission
                  // clears it to null.
                  docSale.Commission = transaction.Commission?.Amount;
                  if (docSale.Fop == null)
                  {
                    _DSFop[] payments = transaction.Payments;
                    string fop;
                    if (payments == null)
                    {
                      fop = null;
                    }
                    else
                    {
                      _DSFop firstPayment = payments.FirstOrDefault();
                      if (firstPayment == null)
                      {
                        fop = null;
                      }
                      else
                      {
                        _DSPayment documentPayment = firstPayment.DocumentPayment;
                        if (documentPayment == null)
                        {
                          fop = null;
                        }
                        else
                        {
                          _DSPaymentPaymentDetail[] paymentDetail = documentPayment.PaymentDetail;
                          // Fop is the first payment detail of the first payment; any missing link
                          // along that path gives null.
                          fop = paymentDetail == null ? null : paymentDetail.FirstOrDefault()?.fop;
                        }
                      }
                    }
                    docSale.Fop = fop;
                  }
                  await docSale.SaveAsync(context, true, ct).ConfigureAwait(false);
                  result.Add(docSale.DocNo);
                }
              }
            }
            // The EMD report for the same day is requested after ticket processing. A null
            // response or an application error skips only the rest of the EMD part through
            // continue.
            DailyEMD_ReportRS dailySalesDocumentsAsync = await emdSalesReport.GetDailySalesAsync(context, new DateTime?(dtCurrent.Date), ct).ConfigureAwait(false);
            if (dailySalesDocumentsAsync == null)
            {
              this._logger.Warning("Emd Sales Error");
              continue;
            }
            if (dailySalesDocumentsAsync.ApplicationResults?.Error != null)
            {
              // These errors are logged at Information level and do not count as failures.
              this._logger.Information("Emd Sales Message: {Text}", string.Join("; ", dailySalesDocumentsAsync.ApplicationResults.Error.SelectMany(x => x.SystemSpecificResults).Select(x => x.ShortText)));
              continue;
            }
            // A null report or a null issuance array counts as having no issuances.
            if (dailySalesDocumentsAsync.EMD_Report?.IssuanceData?.Length > 0)
            {
              foreach (DailyEMD_ReportRSEMD_ReportIssuanceData issuance in dailySalesDocumentsAsync.EMD_Report.IssuanceData)
              {
                foreach (DailyEMD_ReportRSEMD_ReportIssuanceDataTicketingInfo ticket in issuance.TicketingInfo)
                {
                  GdsDocSaleInfo emdDocSale = await GdsDocSaleInfo.GetOrCreateAsync(context, ticket.eTicketNumber, GdsEnum.Sabre, base.CurrentPCC, ct, GdsDocType.EMD).ConfigureAwait(false);
                  await using (emdDocSale.ConfigureAwait(false))
                  {
                    if (emdDocSale.Pnr == null)
                      emdDocSale.Pnr = issuance.ItineraryRef;
                    // Fop is rebuilt on every pass from all non-null payment forms joined with ";
                    // ", so a stored value is replaced.
                    emdDocSale.Fop = string.Join("; ", issuance.Payment?.Where(x => x.Form != null).Select(x => x.Form.Value) ?? Enumerable.Empty<string>());
                    // When the issue time parses, it is added to the report day as office-local
                    // time and converted to UTC; otherwise Issued is just the report date.
                    TimeSpan? time = SabreDatesHelper.ParseTime(issuance.DateTime);
                    if (time.HasValue)
                    {
                      emdDocSale.Issued = await gdsOfficeInfo.ToUtcTimeAsync(context, dtCurrent.Date + time.Value, ct).ConfigureAwait(false);
                    }
                    else
                    {
                      emdDocSale.Issued = new DateTime?(dtCurrent.Date);
                    }
                    // Amount is the sum of all payment form amounts, parsed with invariant
                    // culture, and unparsable values count as 0. For example, "100.50" and "abc"
                    // give 100.50. With no Payment the amount becomes null, and it is overwritten
                    // on every pass.
                    emdDocSale.Amount = issuance.Payment == null ? new decimal?() : new decimal?(issuance.Payment.Where(x => x.Form?.Amount != null).Select(x =>
                    {
                      decimal amount;
                      return !decimal.TryParse(x.Form.Amount, NumberStyles.Number, CultureInfo.InvariantCulture, out amount) ? 0M : amount;
                    }).Sum(x => x));
                    if (emdDocSale.Currency == null)
                      emdDocSale.Currency = issuance.Payment?.FirstOrDefault(x => x.Form != null)?.Form.CurrencyCode;
                    if (emdDocSale.Passenger == null)
                      emdDocSale.Passenger = issuance.PersonName?.Surname;
                    // Commission changes only when the value parses, so a missing or bad value
                    // keeps the stored commission, unlike the ticket path.
                    if (!string.IsNullOrWhiteSpace(issuance.Commission?.Amount) && decimal.TryParse(issuance.Commission.Amount, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal commission))
                    {
                      emdDocSale.Commission = new decimal?(commission);
                    }
                    await emdDocSale.SaveAsync(context, true, ct).ConfigureAwait(false);
                    result.Add(emdDocSale.DocNo);
                  }
                }
              }
            }
          }
          catch (OperationCanceledException) when (ct.IsCancellationRequested)
          {
            // Cancellation requested through ct is rethrown and stops the whole load. An
            // OperationCanceledException without a request on ct falls through to the general
            // handler, and the loop goes on.
            throw;
          }
          catch (Exception ex)
          {
            Log.ForContext<SabreSession>().Error(ex, "SabreSession Load Tickets exception");
          }
          finally
          {
            // This runs after success, an error or a continue, so every path moves to the previous
            // day and the loop is sure to end.
            dtCurrent = dtCurrent.AddDays(-1.0);
          }
        }
        return result;
      }
      finally
      {
        context.PopBusinessContext(1);
      }
    }
  }
}
