/*
 * Collects refunded ticket and EMD rows from Sabre for a date range, walking day by day from the
 * end date back to the start date. For each day it fetches the RFND and RFEMD daily sales reports
 * through DailySalesSummaryFunction and filters their transactions. Tickets already stored as
 * complete RefundedTicket objects are skipped, and a GdsRefundDataRow is built for each remaining
 * transaction. Non-EMD rows are enriched through Cryptic_GetRefundDetailsFunction, and the session
 * is reopened if it is not ready between the two enrichment attempts. Failures for a day are
 * retried using a shared error counter, failures inside one report are logged and that report is
 * abandoned, and an OperationCanceledException raised while the token is cancelled is never caught
 * here.
 */
using System.Security.Cryptography;
using Serilog;
using SimpleSOAPClient;
using SimpleSOAPClient.Handles;
using SimpleSOAPClient.Helpers;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Guard;
using EVDEFEN.Guard.Base.Watchdog;
using EVDEFEN.Mail.Letter;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Air;
using EVDEFEN.Travel.DataFabric.Data;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Data;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using EVDEFEN.Travel.Sabre.DataFabric.SabreHelper;
using webservices.sabre;
using GdsRefundDataRow = EVDEFEN.Travel.DataFabric.Gds.GdsRefundDataRow;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds;

public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS>
{
    /// <summary>
    /// Returns the collected rows, or null if anything outside the per-day handling throws, such as
    /// resolving the current office. Callers therefore see null, not an empty or partial list, in
    /// that case. The watchdog may be null.
    /// </summary>
    public async Task<List<GdsRefundDataRow>> LoadRefundedTicketsAsync(DataContext context,
        DateTime startDateTime,
        DateTime endDateTime,
        CancellationToken ct,
        Watchdog watchdog)
    {
        context.PushBusinessContext($"Load RefundedTickets from Sabre");
        try
        {
            // The office is resolved once and reused both for the UTC conversion of each refund
            // date and for the cryptic detail lookups.
            var currentOffice = await GetCurrentOfficeAsync(context, ct).ConfigureAwait(false);

            var gdsRefundDataRows = new List<GdsRefundDataRow>();

            var dailySalesSummaryFunction = new DailySalesSummaryFunction(this);
            var cryptic_GetRefundDetailsFuntion = new Cryptic_GetRefundDetailsFunction(this);

            // Days are processed newest first. For example, with start 3 March and end 5 March,
            // the order is 5, 4, 3 March. The start time of day is ignored because only the dates
            // are compared.
            var currentDate = endDateTime.Date;
            // Shared retry counter for the current day. It is reset only when the loop moves on to
            // the previous day.
            var errCnt = 0;
            while (startDateTime.Date <= currentDate)
            {
                watchdog?.Alive();
                try
                {
                    var dailySalesSummaryRS =
                        await dailySalesSummaryFunction
                            .GetDailySalesAsync(context, CurrentPCC, currentDate.Date, "TKT", "RFND", ct)
                            .ConfigureAwait(false);

                    // The RFEMD response is only used for its report rows. Its header errors are
                    // never checked.
                    var dailySalesRefundWithEMDSummaryRS =
                        await dailySalesSummaryFunction
                            .GetDailySalesAsync(context, CurrentPCC, currentDate.Date, "TKT", "RFEMD", ct)
                            .ConfigureAwait(false);
                    
                    // A null RFND response, an error other than NO_RECORD_FOUND, or a query still
                    // running all throw into the per-day catch below, where the same date is
                    // retried.
                    if (dailySalesSummaryRS is null)
                        throw new ApplicationException("DailySalesSummary NO DATA");

                    if (dailySalesSummaryRS?.Header?.Results?.Error is object
                        && dailySalesSummaryRS?.Header?.Results?.Error.type != ErrorType.NO_RECORD_FOUND)
                        throw new ApplicationException(
                            $"DailySalesSummary Error: Type:{dailySalesSummaryRS.Header.Results.Error.type}; " +
                            string.Join(", ",
                                dailySalesSummaryRS.Header.Results.Error.SystemSpecificResults.Select(x =>
                                    x.ShortText)));

                    if (dailySalesSummaryRS?.DailySalesReport is object
                        && dailySalesSummaryRS.isQueryStillRunning)
                        throw new ApplicationException(
                            "DailySalesSummaryFunction still running");

                    // NO_RECORD_FOUND reaches this branch as well, so an empty day is retried like
                    // a failure before the loop gives up on it.
                    if (dailySalesSummaryRS?.Header?.Results?.Error is object)
                    {
                        Log.ForContext<SabreSession>().Error("DailySalesSummaryFunction Error type: {ErrorType}\nSystem specific error: {Error}",
                            dailySalesSummaryRS?.Header?.Results?.Error.type,
                            string.Join("; ", dailySalesSummaryRS?.Header?.Results?.Error.SystemSpecificResults?.Select(x => x.ShortText).ToList() ?? new List<string>()));
                        // The post-increment retries while the old value is 0 to 3. That allows up
                        // to five attempts for a date before falling through to the reset and
                        // moving to the previous day.
                        if (errCnt++ <= 3)
                            continue;
                    }
                    else
                    {
                        var refundedTickets =
                            dailySalesSummaryRS.DailySalesReport.ToList();
                        // EMD refund rows are appended only when that response has at least one
                        // report.
                        if (dailySalesRefundWithEMDSummaryRS is object
                            && dailySalesRefundWithEMDSummaryRS.DailySalesReport?.Any() == true)
                            refundedTickets.AddRange(dailySalesRefundWithEMDSummaryRS
                                ?.DailySalesReport);
                        foreach (var report in refundedTickets)
                        {
                            // An exception here abandons only the rest of this report. Rows
                            // already added from it stay in the result.
                            try
                            {
                                if (report.Transaction is null)
                                    continue;
                                // Cancelled transactions and document numbers that are not exactly
                                // 13 characters are dropped. The rest are handled in order of
                                // transaction time.
                                foreach (var dsTransaction in report.Transaction
                                             .Where(x => x is object &&
                                                         x.DocumentDetails?.TransactionCode != "CNCL" &&
                                                         x.DocumentDetails?.DocumentNumber?.Length == 13)
                                             .OrderBy(x => x.TransactionDateTime))
                                {
                                    watchdog?.Alive();

                                    var existRefundedTicket =
                                        await BrivoLio.ObjectFabric.GetObjectAsync<RefundedTicket>(
                                            dsTransaction.DocumentDetails?.DocumentNumber,
                                            context,
                                            false,
                                            ct).ConfigureAwait(false);
                                    // The stored ticket is skipped only if it has a refund date
                                    // and its total equals fare plus taxes minus the fee taken as
                                    // a positive amount. For example, fare 100, taxes 20 and fee
                                    // -15 give 105, which must match the total.
                                    if (existRefundedTicket is object
                                        && existRefundedTicket.Total.Amount ==
                                        existRefundedTicket.Fare.Amount + existRefundedTicket.Taxes.Amount
                                        - (existRefundedTicket.Fee?.Amount < 0
                                            ? -existRefundedTicket.Fee?.Amount
                                            : existRefundedTicket.Fee?.Amount)
                                        && existRefundedTicket.RefundDate.HasValue)
                                        continue;

                                    var ticketNo = dsTransaction.DocumentDetails?.DocumentNumber;
                                    var isEmd = dsTransaction.DocumentType?.StartsWith("RFEMD") ?? false;
                                    var currency = dsTransaction.Payments?.FirstOrDefault()?.CurrencyCode.Value;
                                    // Sabre status R maps to Wait, X maps to Confirmed, and any
                                    // other code, including null, maps to Empty.
                                    var refundStatus = dsTransaction.DocumentDetails?.DocumentStatusCode switch
                                    {
                                        "R" => RefundStatusEnum.Wait,
                                        "X" => RefundStatusEnum.Confirmed,
                                        _ => RefundStatusEnum.Empty
                                    };
                                    var gdsRefundDataRow = new GdsRefundDataRow(ticketNo, isEmd, currency,
                                        GdsEnum.Sabre, refundStatus) 
                                        { TransactionDateTime = dsTransaction.TransactionDateTime };
                                    // The refund date is the report day at 00:01 office local
                                    // time, converted to UTC. It is not the transaction time,
                                    // which is kept separately.
                                    gdsRefundDataRow.RefundDate = await currentOffice
                                        .ToUtcTimeAsync(context, currentDate.Date.AddMinutes(1), ct)
                                        .ConfigureAwait(false);
                                    gdsRefundDataRow.Pnr = dsTransaction.PnrLocator;
                                    gdsRefundDataRow.Pax = dsTransaction.PassengerName;
                                    gdsRefundDataRow.SetCommissionAmount(dsTransaction.Commission?.Amount, null);
                                    // Fees are summed across all payments, with a missing fee
                                    // counted as 0. The currency is taken from the first payment.
                                    if (dsTransaction.Payments is object)
                                        gdsRefundDataRow.SetFeeAmount(
                                            dsTransaction.Payments?.Sum(x => x.Fees?.FeeDetail?.Value ?? 0),
                                            dsTransaction.Payments?.FirstOrDefault()?.CurrencyCode.Value);

                                    // EMDs get their total from the payment totals and are added
                                    // without a cryptic refund-detail lookup.
                                    if (gdsRefundDataRow.IsEmd)
                                    {
                                        if (dsTransaction.Payments is object)
                                            gdsRefundDataRow.TotalRefund = new MoneyValue(dsTransaction.Payments
                                                ?.Sum(x => x.DocumentPayment?.PaymentTotal ?? decimal.Zero),
                                                dsTransaction.Payments?.FirstOrDefault()?.CurrencyCode.Value);
                                        gdsRefundDataRows.Add(gdsRefundDataRow);
                                        continue;
                                    }

                                    var refundDetails = await cryptic_GetRefundDetailsFuntion
                                        .FillRefundDetails(context, currentOffice,
                                            gdsRefundDataRow, ct)
                                        .ConfigureAwait(false);
                                    // A null result gets one more attempt, after reopening the
                                    // session if it is not ready.
                                    if (refundDetails is null)
                                    {
                                        if (!IsReady)
                                            await ReopenSessionAndReloadPnrAsync(context, CurrentPCC, ct)
                                                .ConfigureAwait(false);
                                        refundDetails = await cryptic_GetRefundDetailsFuntion
                                            .FillRefundDetails(context, currentOffice,
                                                gdsRefundDataRow, ct)
                                            .ConfigureAwait(false);
                                    }
                                    if (refundDetails is null)
                                        _logger.Warning("No info for {TicketNo}",
                                            dsTransaction.DocumentDetails?.DocumentNumber);
                                    // If details still cannot be loaded, the basic row built from
                                    // the sales report is kept so the ticket is not lost.
                                    refundDetails ??= gdsRefundDataRow;

                                    // The total is set after the detail lookup, so the sum of
                                    // payment totals from the sales report overrides whatever the
                                    // lookup filled in.
                                    if (dsTransaction.Payments is object)
                                        refundDetails.TotalRefund = new MoneyValue(dsTransaction.Payments
                                            ?.Sum(x => x.DocumentPayment?.PaymentTotal ?? decimal.Zero),
                                            dsTransaction.Payments?.FirstOrDefault()?.CurrencyCode.Value);
                                    
                                    gdsRefundDataRows.Add(refundDetails);
                                    
                                }
                            }
                            catch (Exception exception) when (exception is not OperationCanceledException || !ct.IsCancellationRequested)
                            {
                                Log.ForContext<SabreSession>()
                                    .Error(exception, "SabreSession Load Tickets exception");
                            }
                        }
                    }
                }
                catch (Exception exception) when (exception is not OperationCanceledException || !ct.IsCancellationRequested)
                {
                    Log.ForContext<SabreSession>()
                        .Error(exception, "SabreSession loading refunded tickets exception for pcc={CurrentPcc}; Date={Date:d}",
                            CurrentPCC, currentDate.Date);
                    // Same counter and limit as the error branch above, so the error branch and
                    // this catch together allow up to five attempts per date.
                    if (errCnt++ <= 3)
                        continue;
                }

                // This point is reached on success or once retries are exhausted. Either way the
                // counter resets and the loop moves one day back.
                errCnt = 0;
                currentDate = currentDate.AddDays(-1);
            }

            return gdsRefundDataRows;
        }
        catch (Exception exception) when (exception is not OperationCanceledException || !ct.IsCancellationRequested)
        {
            Log.ForContext<SabreSession>().Error(exception, "SabreSession load refund tickets exception");
        }

        // Reached only after the outer catch has logged the exception.
        return null;
    }
}
