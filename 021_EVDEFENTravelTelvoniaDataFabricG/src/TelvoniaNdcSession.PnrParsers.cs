/*
 * Loads NDC orders for this session's GDS that are still Fresh and have no PNR, and records what
 * was found for each one. Orders are taken sorted by office and then by creation date. For each
 * order the session switches to the order's office and retrieves the NDC order. In full mode it
 * builds and saves a booking; in PNR-only mode it just copies the PNR. Each record stays locked
 * while it is handled, is saved back with its outcome in State and/or BookLoadError, and is
 * released in a finally.
 */
using Serilog;
using SoapWebServices.Telvonia.Ndc;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaNdcSession : TelvoniaSession, IGdsSessionCaching<OrderViewRS>
{
    /// <summary>
    /// When getPNRsOnly is true, no booking is built or saved, and only the PNR and a Parsed or
    /// PnrNotFound state are written. Cancellation is checked before each order, so records handled
    /// before a cancel keep their saved results.
    /// </summary>
    public async Task StartPnrParsers(DataContext context, bool getPNRsOnly, CancellationToken ct)
    {
        try
        {
            // The first two entries filter on GDS type and Fresh state. The last two are sort
            // orders, so orders of the same office are adjacent and oldest come first within an
            // office.
            var parameters = new List<BackendParameter>
            {
                new("Gds", GDSType),
                new("State", GdsNdcOrderInfo.StateEnum.Fresh),
                new("OfficeId", "ASC", BackendParameterCompareEnum.Order),
                new("OrderCreationDate", "ASC", BackendParameterCompareEnum.Order),
            };
            var objectIds = await ObjectFabric.SearchIdsAsync(typeof(GdsNdcOrderInfo), parameters, context,
                true, ct);
            // A null or empty search result means there is nothing to do.
            if (objectIds is not { Length: > 0 })
            {
                return;
            }

            foreach (var orderId in objectIds)
            {
                ct.ThrowIfCancellationRequested();
                // A record that cannot be locked aborts the whole run through the outer catch, and
                // the remaining orders are left untouched.
                var src = await GdsNdcOrderInfo.GetLockedDocAsync(context, orderId, ct);
                if (src == null)
                {
                    throw new ApplicationException($"Cannot lock GdsNdcOrderInfo with OrderId {orderId}");
                }

                try
                {
                    // Records that already carry a PNR are skipped without being saved, but they
                    // are still released in the finally below.
                    if (string.IsNullOrWhiteSpace(src.Pnr))
                    {
                        // The load time is stamped before any attempt, so it is persisted even
                        // when the switch, retrieval or parsing fails.
                        src.BookLoadDate = DateTime.UtcNow;
                        // If the office switch fails, only the error text is set and State stays
                        // Fresh, so the record matches the search again on a later run.
                        if (await SwitchPccAsync(context, src.OfficeId, ct))
                        {
                            try
                            {
                                // getting ndc order
                                var function = new NdcOrderRetrieveByIdFunction(this);
                                var orderViewRS = await function.NdcOrderRetrieveByIdAsync(context,
                                        src.OrderId, ct);
                                if (orderViewRS != null)
                                {
                                    if (!getPNRsOnly)
                                    {
                                        // The booking starts with an id encoded from an empty
                                        // string. NdcProcessItineraryReadAsync then fills in its
                                        // PNR and book date.
                                        GdsBooking? book = new(false, GdsBooking.EncodeId("", null, GDSType));
                                        var result =
                                            await NdcProcessItineraryReadAsync(context, orderViewRS, book, ct);
                                        // A null result or any status other than Success goes to
                                        // the else branch, which tries to read the PNR directly.
                                        if (result is { Status: FillDataResultStatusEnum.Success })
                                        {
                                            src.BookDate = book.BookDate;
                                            src.Pnr = book.PNR;
                                            // The dates must be exactly equal. Any difference
                                            // leaves the booking unsaved and marks the record
                                            // DateError, while keeping the PNR and book date
                                            // copied above.
                                            if (book.BookDate == src.OrderCreationDate)
                                            {
                                                try
                                                {
                                                    // Takes a session lock keyed by the PNR, with a
                                                    // value of 2000, before the booking is saved.
                                                    await SetSessionLockAsync(context, book.PNR, 2000, ct);
                                                    if (await book.SaveAsync(context, false, ct))
                                                    {
                                                        src.State = GdsNdcOrderInfo.StateEnum.Opened;
                                                    }
                                                    else
                                                    {
                                                        src.BookLoadError = "Save PNR " + book.PNR + " failed";
                                                        src.State = GdsNdcOrderInfo.StateEnum.OpenError;
                                                    }
                                                }
                                                finally
                                                {
                                                    // Session data is cleared whether the booking save
                                                    // succeeds, fails or throws.
                                                    await ClearDataAsync(context);
                                                }
                                            }
                                            else
                                            {
                                                src.BookLoadError =
                                                    $"Date mismatch for PNR {book.PNR}, {src.GetType().Name}.{nameof(GdsNdcOrderInfo.OrderCreationDate)} " +
                                                    $"{src.OrderCreationDate} is not equal {book.GetType().Name}.{nameof(GdsBooking.BookDate)} {book.BookDate}";

                                                src.State = GdsNdcOrderInfo.StateEnum.DateError;
                                            }
                                        }
                                        else
                                        {
                                            // Even when itinerary processing fails, a PNR found
                                            // directly in the order gives the record the Parsed
                                            // state. BookLoadError below is still written in every
                                            // case of this branch.
                                            var pnr = GetOrderPnr(orderViewRS);
                                            if (!string.IsNullOrWhiteSpace(pnr))
                                            {
                                                src.Pnr = pnr;
                                                src.State = GdsNdcOrderInfo.StateEnum.Parsed;
                                            }
                                            else if (result is { Status: FillDataResultStatusEnum.TooMuchPnrData })
                                            {
                                                src.State = GdsNdcOrderInfo.StateEnum.ParseManual;
                                            }
                                            else
                                            {
                                                src.State = GdsNdcOrderInfo.StateEnum.ParseError;
                                            }

                                            // When result is null, both interpolated values are
                                            // empty.
                                            src.BookLoadError =
                                                $"Parsing PNR error, NdcProcessItineraryReadAsync failed with status {result?.Status}, " +
                                                $"message is: {result?.ErrorMessage}";
                                        }
                                    }
                                    else
                                    {
                                        var pnr = GetOrderPnr(orderViewRS);
                                        if (!string.IsNullOrWhiteSpace(pnr))
                                        {
                                            src.Pnr = pnr;
                                            src.State = GdsNdcOrderInfo.StateEnum.Parsed;
                                        }
                                        else
                                        {
                                            src.State = GdsNdcOrderInfo.StateEnum.PnrNotFound;
                                        }
                                    }
                                }
                                else
                                {
                                    // The function's flags are checked in this order, and the
                                    // first one that is true decides the state. With none set, the
                                    // state is LoadError.
                                    src.BookLoadError =
                                        $"OrderRetrieveRQ failed with null result from Gds-function, LastAnalyzedError is: {LastAnalyzedError.ErrorMsg}";

                                    if (function.PermanentNdcError)
                                    {
                                        src.State = GdsNdcOrderInfo.StateEnum.NdcOrderError;
                                    }
                                    else if (function.NoNdcOrder)
                                    {
                                        src.State = GdsNdcOrderInfo.StateEnum.NoNdcOrder;
                                    }
                                    else if (function.SwitchedtoFlx)
                                    {
                                        src.State = GdsNdcOrderInfo.StateEnum.SwitchedtoFlx;
                                    }
                                    else
                                    {
                                        src.State = GdsNdcOrderInfo.StateEnum.LoadError;
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                // An exception sets only the error text, so State keeps whatever
                                // was last assigned. If nothing was assigned, it stays Fresh and
                                // the order is searched again next run.
                                src.BookLoadError = $"Exception when PNR loading, message is: {e.Message}";
                            }
                        }
                        else
                        {
                            src.BookLoadError = "SwitchPccAsync failed, order PCC is " + src.OfficeId;
                        }

                        // A failed save is only logged at Debug level, and the loop moves on to
                        // the next order.
                        if (!await src.SaveAsync(context, false, ct))
                        {
                            Log.ForContext<TelvoniaNdcSession>().Debug("{0} Can not save GdsNdcOrdedInfo for OrderId {OrderId} (PNR {Pnr})", "Ndc PNR-loader Task error:",
                                src.OrderId, src.Pnr);
                        }
                    }
                }
                finally
                {
                    // Releases the record for every order, including skipped ones and ones whose
                    // processing threw.
                    await src.DisposeAsync();
                }
            }
        }
        catch (Exception e)
        {
            // Any exception that escapes the loop, including a lock failure or a cancellation, is
            // logged and then rethrown to the caller.
            Log.ForContext<TelvoniaNdcSession>().Debug(e, "{0} Failed with exception");
            throw;
        }
    }
}
