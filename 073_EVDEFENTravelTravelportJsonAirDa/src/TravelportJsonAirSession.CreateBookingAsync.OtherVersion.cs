/*
 * Books a flight reservation through a workbench sequence: it creates a workbench, adds travelers,
 * then phones and emails, and commits with an optional card ID. A GdsBooking is built from the
 * commit's receipt confirmation and locator. When the commit reports Error, it reads the workbench
 * back to see whether a PNR exists anyway. When doRetrieveAfterCreated is set, it reloads the PNR
 * by locator to confirm it, sets the office and updates context and properties. Null is returned
 * when workbench creation fails, when the commit yields no usable booking and none is recovered,
 * or when the PNR reload fails.
 */
#define GetFile

using System;
using System.Linq;
using System.Threading.Tasks;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using System.Threading;
using EVDEFEN.Travel;
using EVDEFEN.Travel.Telvonia;
using EVDEFEN.Travel.Telvonia.DataFabric;
using EVDEFEN.Travel.Bus;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using TravelportJsonAirKT.StatelessApiClient.Models;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using FenvaTo.RestClient.Models;
using EVDEFEN.Travel.GdsPool;
using Token = FenvaTo.RestClient.Token;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Functions;
using Microsoft.Kiota.Abstractions;
using FenvaTo.RestClient;
using EVDEFEN.Travel.Telvonia.FreshCache;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Functions.Society;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
    public partial class TravelportJsonAirSession : GdsSessionOptimization
    {
        /// <summary>
        /// The result is a booking with locator, creation time, source and office, or null; cardId
        /// is passed through unchanged to the commit step.
        /// </summary>
        public async Task<GdsBooking> CreateBookingAsync(DataContext context,
            string priceResponseID, string priceOwner, string offerID, NdcOfferItemPaxes[] offerItemPaxes, GdsPassenger[] gdsPaxes, PhoneInfo[] phones, EmailInfo[] emails,
            CancellationToken ct, NdcSeatAvailabilityResult.SeatOffer[] seats, string seatResponseID, string seatOfferID, string seatOwnerID,
            NdcServiceListResult.ServiceOffer[] serviceOffers, string serviceResponseID, string serviceOfferID, string serviceOwnerID,
            bool doRetrieveAfterCreated = true, string? cardId = null)
        {
            string dataContextSaveKey = null;
            // Errors while resolving the booking office go to both the local log writer and the
            // base error log, and the result may be null.
            var gdsOfficeInfo = BrivoLio.ContextHelper.GetOfficeBooking(context,
                localLogError: GetBase().GetLocalLogWriter<TravelportJsonAirSession>(),
                logError: GetBase().LogError);

            // Falls back to an empty string so every booking built below gets a non-null OfficeId.
            var officeId = gdsOfficeInfo?.OfficeId ?? "";
            TelvoniaSession.DataContextSave telvoniaDataContextSave = null;
            var workbenchService = new AirWorkbenchCreateFunction(this, DataContext.GetContextOrNull(), ct,
                gdsOfficeInfo);
            // The later add and commit steps read their token from Workbench?.WorkbenchToken,
            // which is read only after this create step has run.
            var retCreateWb = await workbenchService.TryCreateAsync().ConfigureAwait(false);

            // A null result also counts as failure here, since the null-conditional yields null,
            // which is not Success.
            if (retCreateWb?.StatusCode != ResultStatusEnum.Success)
            {
                GetBase().LogError("TravelportJRD.AirWorkbenchCreate", "Can not create WB", context?.ContextId);
                return null;
            }

            string addTravelersErrorMsg = string.Empty;

            // A failed traveler step is logged but does not stop the booking; only its message is
            // kept.
            if (gdsPaxes != null)
            {
                var travelerService = new AirWorkbenchAddTravelersFunction(this, context, ct, Workbench?.WorkbenchToken);
                FunctionResultEx<TravelerListResponseWrapper> result = await travelerService.TryAddTravelersAsync(gdsPaxes).ConfigureAwait(false);

                if (result.StatusCode != ResultStatusEnum.Success || result.Result == null)
                {
                    GetBase().LogError("TravelportJRD.AirWorkbenchAddTravelers", $"Can not add travelers{(result.ErrorObject != null ? $": {result.ErrorObject}" : "")}", context?.ContextId);
                    // For example, an ErrorObject of "X" gives ": X", and no ErrorObject gives an
                    // empty string.
                    addTravelersErrorMsg = result.ErrorObject != null ? $": {result.ErrorObject}" : string.Empty;
                }
            }

            // Stays null when neither the phone nor the email update returns errors.
            string[] phoneEmailErrorMsg = null;

            // Runs when either list has entries, so emails alone still reach the email update.
            if (phones?.Length > 0 || emails?.Length > 0)
            {
                var phoneAndMails = ConvertAndSplitPhoneAndEmail(context, gdsPaxes, phones, emails);

                if (phoneAndMails.phoneContents.Any())
                    phoneEmailErrorMsg = await UpdatePhoneAsync(context, gdsPaxes, phoneAndMails.phoneContents);

                if (phoneAndMails.emailContents.Any())
                {
                    string[] emailErrorMessage = await UpdateEmailAsync(context, gdsPaxes, phoneAndMails.emailContents);

                    // Merges both error lists, phone messages first; with only email errors those
                    // are taken as they are, and with only phone errors the phone list is kept.
                    if (phoneEmailErrorMsg != null && emailErrorMessage != null)
                    {
                        phoneEmailErrorMsg = phoneEmailErrorMsg.Concat(emailErrorMessage).ToArray();
                    }
                    else if (phoneEmailErrorMsg == null && emailErrorMessage != null)
                    {
                        phoneEmailErrorMsg = emailErrorMessage;
                    }
                }
            }

            var addOfferService = new AirWorkbenchAddOfferFunction(this, context, ct, Workbench?.WorkbenchToken);
            FunctionResultEx<OfferListResponseWrapper> addOfferResult = null;
            string addOfferErrorMsg = string.Empty;
            var reservationService = new AirWorkbenchCommitFunction(this, context, ct, Workbench?.WorkbenchToken);
            // The commit outcome is read through null-conditionals below, so a null response
            // leaves the status, result and message all null.
            FunctionResultEx<ReservationResponseWrapper> reservation = await reservationService.TryCommitAsync(cardId).ConfigureAwait(false);
            ReservationResponseWrapper? reservationResult = reservation?.Result;
            ResultStatusEnum? commitStatus = reservation?.StatusCode;
            bool priceIncreased = false;
            string extraCommitMsg = reservation?.ErrorObject;
            // Both the receipt confirmation and the locator come from the commit data, and both
            // are needed to build a booking.
            ReceiptConfirmation locatorVar = GetReceiptConfirmation(reservationResult?.Data?.ReceiptConfirmation);
            Locator locator = GetLocator(reservationResult?.Data?.Locators);
            string locatorValue = GetLocatorValue(locator);
            Date pnrDateValue = GetLocatorPnrDate(locator);
            DateTime retrievedPnrDateValue = pnrDateValue.DateTime;

            GdsBooking gdsBooking;
            // A booking exists only when a receipt confirmation is present and the locator value
            // is not blank or whitespace.
            if (locatorVar != null && !string.IsNullOrWhiteSpace(locatorValue))
            {
                gdsBooking = new GdsBooking()
                {
                    Locator = locatorValue,
                    CreationDateTime = retrievedPnrDateValue,
                    GdsSource = GdsSource.TravelportJsonAir,
                    OfficeId = officeId,
                    Combined = !GetBase().GetGdsPoolBase().HandsoffGdsBooking(context, false), // no "Combined" booking serviceOffer/services only
                };
            }
            else
            {
                gdsBooking = null;
            }

            // Either condition fails the commit. For example, a booking with a status of Error
            // still enters this branch, and so does a Success status with no locator.
            if (gdsBooking == null || reservation?.StatusCode != ResultStatusEnum.Success)
            {
                // Gives " with extra commit message: M." when a message M exists, otherwise just
                // ".".
                var extraMsg = $"{(String.IsNullOrEmpty(extraCommitMsg) ? "" : $" with extra commit message: {extraCommitMsg}")}.";
                var mediatorErrorMsg = $"Can not create PNR. Please retry booking flight. You may receive error received from mediator with reason: {(gdsBooking == null ? "Booking is null" : "Commit failed")}{extraMsg}";

                GetBase().Log("TravelportJRD.CreateBookingAsync", $"EARLY RETURN 1 {mediatorErrorMsg}{(context != null ? $" ContextID: {context.ContextId}" : "")}");

                // Only an Error status triggers reading the workbench back; any other failing
                // status closes the workbench instead.
                if (commitStatus == ResultStatusEnum.Error)
                {
                    // the PNR might have been created since there are 2 steps commit and commitbooking. But the commitbooking error out. check for the PNR
                    var reservationResponseWrapper = await workbenchService.RetrieveAsync();

                    if (reservationResponseWrapper != null)
                    {
                        // Uses the same extraction and the same rule as the commit path: a receipt
                        // confirmation and a non-blank locator.
                        ReceiptConfirmation receiptConfirmation = GetReceiptConfirmation(reservationResponseWrapper?.Data?.ReceiptConfirmation);
                        Locator locatorReceipt = GetLocator(reservationResponseWrapper?.Data?.Locators);
                        string locatorValueReceipt = GetLocatorValue(locatorReceipt);
                        Date pnrDateValueReceipt = GetLocatorPnrDate(locatorReceipt);
                        DateTime retrievedPnrDateValueReceipt = pnrDateValueReceipt.DateTime;

                        if (receiptConfirmation != null && !string.IsNullOrWhiteSpace(locatorValueReceipt))
                        {
                            // A recovered booking is always marked as not Combined, unlike the
                            // main path, which asks the pool base.
                            GdsBooking gdsBookingReceipt = new GdsBooking()
                            {
                                Locator = locatorValueReceipt,
                                CreationDateTime = retrievedPnrDateValueReceipt,
                                GdsSource = GdsSource.TravelportJsonAir,
                                OfficeId = officeId,
                                Combined = false, // no "Combined" booking serviceOffer/services only
                            };

                            GetBase().Log("TravelportJRD.CreateBookingAsync", $"RETRIEVED RECEIPT CONFIRMATION {receiptConfirmation} {gdsBookingReceipt.Locator} {(context != null ? $" ContextID: {context.ContextId}" : "")}");

                            // The recovered booking updates context and properties before return,
                            // just as the normal path does after its PNR reload.
                            var contextIdPnrUpdate = await UpdateContextAndProperties(
                                context,
                                gdsBookingReceipt,
                                telvoniaDataContextSave);

                            dataContextSaveKey = telvoniaDataContextSave?.Key;

                            // The booking is returned only when there is no successful offer
                            // result carrying offers; otherwise null is returned.
                            var offersEmpty = (addOfferResult == null || addOfferResult.Result?.Data?.Offers == null || addOfferResult.StatusCode != ResultStatusEnum.Success);

                            var ret = offersEmpty ? gdsBookingReceipt : null;

                            GetBase().Log("TravelportJRD.CreateBookingAsync", $"SUCCESS AS {ret != null}: RETRIEVED RECEIPT CONFIRMATION {receiptConfirmation} {(context != null ? $" ContextID: {context.ContextId}" : "")}");

                            return ret;
                        }
                    }

                }
                else
                {
                    // The workbench is closed when no recovery is attempted.
                    workbenchService.CloseWorkbench();
                }

                // Reached when the commit failed and either no recovery was attempted or the
                // read-back found no receipt confirmation or locator.
                GetBase().LogError("TravelportJRD.AirWorkbenchCommit", mediatorErrorMsg, context?.ContextId);

                return null;
            }
            else
            {
                // A successful commit that still carries a message is logged and then treated as
                // success.
                if (reservation.StatusCode == ResultStatusEnum.Success && !String.IsNullOrEmpty(extraCommitMsg))
                {
                    GetBase().Log("TravelportJRD.CreateBookingAsync", $"SUCCESS WITH MESSAGE {extraCommitMsg} RECEIPT CONFIRMATION {locatorVar} {gdsBooking.Locator} {(context != null ? $" ContextID: {context.ContextId}" : "")}");
                }
            }

            // Holds the unverified booking that is returned when the PNR reload is skipped.
            GdsBooking defaultBooking = gdsBooking;

            if (doRetrieveAfterCreated == true)
            {
                if (context == null)
                {
                    // Falls back to the ambient context when none was passed in, so the PNR lookup
                    // and logging have one.
                    context = DataContext.GetContextOrNull();
                }

                var getChangeablePnr = new GetChangeablePnrFunction(this, context, ct);
                // Confirms the commit by loading the PNR through the locator that the commit
                // returned.
                var changeablePnrResult = await getChangeablePnr.TryGetChangablePnrAsync(locatorValue);
                if (changeablePnrResult.StatusCode != ResultStatusEnum.Success || changeablePnrResult.Result == null)
                {
                    // A non-string ErrorObject becomes null here, which gives the generic "Can not
                    // find PNR reference" message.
                    var pnrRetrieveError = changeablePnrResult.ErrorObject as string;
                    var errorFormatted = pnrRetrieveError?.GetFormattedError();
                    var errorPnrFormatted = string.IsNullOrEmpty(errorFormatted) ? $"Can not find PNR reference for Locator {locatorValue}." : $"Can not find PNR reference for Locator {locatorValue}: {errorFormatted}";
                    GetBase().LogError("TravelportJRD.GetChangeablePnr", errorPnrFormatted, context?.ContextId);
                    return null;
                }
                else
                {

                    // The reference value is read only for the log line.
                    var pnrReference = changeablePnrResult.Result.Reference.Value;
                    GetBase().Log("TravelportJRD.AfterCreatedPnr", $"Refreshed locator {locatorValue} pnr {pnrReference}", context?.ContextId);
                }
                // if there are offers we can't book when creating incomplete we want to notify client...
                var pnrOffices = GetDefaultOfficeInfoFromChangeablePnr(changeablePnrResult.Result);

                // The first office listed on the PNR wins; with none listed, the booking office
                // resolved at the start is used.
                if (pnrOffices.Count > 0)
                {
                    gdsBooking.Office = pnrOffices[0].OfficeCode;
                }
                else
                {
                    gdsBooking.Office = officeId;
                }

                // update remarks and creditcard when creating.
                var contextId = await UpdateContextAndProperties(
                    context,
                    gdsBooking,
                    telvoniaDataContextSave);

                dataContextSaveKey = telvoniaDataContextSave?.Key;

                // Same rule as the recovery path: any successful offer result with offers turns
                // the return into null, and the log marks it INCOMPLETE.
                var offersLeft = (addOfferResult == null || addOfferResult.Result?.Data?.Offers == null || addOfferResult.StatusCode != ResultStatusEnum.Success);
                var ret = (offersLeft ? gdsBooking : null);
                var incompleteLog = "";

                if (ret == null)
                {
                    incompleteLog = "INCOMPLETE ";
                }
                GetBase().Log("TravelportJRD.CreateBookingAsync", $"SUCCESS {incompleteLog}RETRIEVED PNR FROM LOCATOR {locatorValue} {(context != null ? $" ContextID: {context.ContextId}" : "")}");

                return ret;
            }

            GetBase().Log("TravelportJRD.CreateBookingAsync", $"WARNING RETRIEVE AFTER CREATED IS FALSE! NO VALIDATION OF CREATION OCCURRED resulting in a LOST OR INCOMPLETE COMPLETE FAILED BOOKING. UNLESS YOU ARE DOING MULTIPLE BOOKINGS OR PART OF A MULTI BOOKING THIS IS A PROBLEM {locatorValue}.{(context != null ? $" ContextID: {context.ContextId}" : "")}");
            // Returns the booking built from the commit without any confirmation that the PNR
            // exists.
            return defaultBooking;
        }
    }
}
