/*
 * Each action follows the same sequence. It validates the bound model, parses the GDS name, opens
 * a data context labelled for logging, and continues or starts the agent history session, all
 * before any try block, so failures there reach the client as ordinary request errors. Only the
 * provider call and the reshaping of its result are guarded. Replies take one of two shapes:
 * hand-built objects with success, action, error and errorMessage, or an EltatraResult pairing a
 * result or exception with the work item id. The work item id comes from Bookings_Details or
 * Bookings_Offers, and the client passes it back on every later call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using EVDEFEN.Data;
using BrivoLio;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Security;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Ndc;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Services.Agent;
using EVDEFEN.Web.Services.Agent.Interfaces;
using EVDEFEN.Web.Services.Exceptions;
using EVDEFEN.Web.Services.Eltatra;
using EVDEFEN.Web.Services.Eltatra.Data;
using EVDEFEN.Web.Services.Eltatra.Exceptions;
using EVDEFEN.Web.Services.Models;
using EVDEFEN.Web.Services.Models.Eltatra;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Controllers
{
   /// <summary>
   /// JSON endpoints for agents working NDC bookings. Each action reads or validates its input,
   /// opens a data context and starts or continues the agent's history session before calling a
   /// provider. Requests for TripInspector go to TPJsonAirService, AmadeusNdc offers and upsell
   /// prices go to EltatraAmadeusNdcService, and the rest go to EltatraService. Caught provider
   /// failures come back as JSON with success = false rather than as HTTP errors.
   /// </summary>
   [AjaxRolesAuthorize]
   public class EltatraApiController : BaseApiController
   {
      /// <summary>
      /// Injected history service. Every action except Reservations and Bookings_Settings uses it
      /// to tie the request to a work item before the provider is called.
      /// </summary>
      private readonly IAgentHistoryService _agentHistoryService;

      /// <summary>
      /// The only constructor dependency is the history service; the provider services are reached
      /// through static members.
      /// </summary>
      public EltatraApiController(IAgentHistoryService agentHistoryService)
      {
            _agentHistoryService = agentHistoryService;
      }

      [HttpGet]
      public async Task<ActionResult> Bookings_Details(CancellationToken ct)
      {
         // bookingId must be in the request; the GDS and PNR are later derived from it, so it is
         // the single key for the whole lookup.
         var bookingId = Request.GetRequiredAs<string>("bookingId");
         // workItemId is optional here; when it is empty, a new history session is opened below
         // and its id is returned to the client.
         var workItemId = Request.GetAs<string>("workItemId");


         // The context is disposed asynchronously when the method returns, after the JSON result
         // has been built from it.
         await using var context = GetDataContext($"NDC reservation {bookingId} is requesting.");

         // The PNR is taken from the booking id and is only used to open a new history session.
         var pnr = GdsBookingHelper.GetPnrFromGdsBookingId(bookingId);

         // Only the GDS part of the decoded id is kept; the other three outputs are discarded.
         GdsBooking.DecodeId(bookingId, out _, out _, out var requestGds, out _);

         // A request without a work item starts a session labelled with this PNR, GDS and the
         // current user; a request with one continues that session instead.
         if (string.IsNullOrEmpty(workItemId))
            workItemId = await _agentHistoryService.CreateHistorySessionAsync(pnr, requestGds, context, UserContext.Current.UserName, ct).ConfigureAwait(false);
         else
            await _agentHistoryService.ContinueHistorySessionAsync_Old(workItemId, context, ct).ConfigureAwait(false);

         // This action has no try/catch, so any provider failure here or in the reshaping below
         // surfaces as a request error rather than as success = false JSON.
         var bookingDetails = await EltatraService.GetBookingDetailsAsync(bookingId, context, ct).ConfigureAwait(false);

            // Services are grouped by passenger index, then by the first non-empty segment tattoo
            // among their coupons. Services with no such coupon use "" and so sort ahead of the
            // others for the same passenger.
            var optionalServices = bookingDetails.GetOptionalServices(context)
                                                 .OrderBy(os => os.PaxIndex)
                                                 .ThenBy(os => os.Coupons.FirstOrDefault(c => !string.IsNullOrEmpty(c.SegmentTattoo))?.SegmentTattoo ?? "")
                                                 .ToList();
            var passengers = bookingDetails.GetPassengers(context);
            // Seats are ordered by passenger tattoo, then by seat tattoo, so each passenger's
            // seats are listed together.
            var seats = bookingDetails.GetSeats(context).OrderBy(s => s.PaxTattoo)
                    .ThenBy(s => s.SeatTattoo).ToList();
            var segments = bookingDetails.GetSegments(context);
            var flights = bookingDetails.GetRealFlightSegments(context);
            // The outbound leg is always present and describes the whole trip from departure to
            // destination, not each flight segment.
            var triplineFlights = new List<FlightDescriptor>
            {
               new FlightDescriptor
               {
                  // DepartureLocalTime must have a value; reading Value on an empty nullable
                  // throws. Only the date is kept, so the time becomes midnight.
                  DepartureDateTime = bookingDetails.DepartureLocalTime.Value.Date,
                  DepartureCode = bookingDetails.DepartureCode,
                  ArrivalCode = bookingDetails.DestinationCode
               }
            };
            // A return leg is added only when the return place, end-of-route code and return time
            // are all present; a booking missing any one of them is treated as one-way.
            if (!string.IsNullOrWhiteSpace(bookingDetails.ReturnPlaceCode) && !string.IsNullOrWhiteSpace(bookingDetails.EndRouteCode) && bookingDetails.ReturnLocalTime.HasValue)
            {
               triplineFlights.Add(new FlightDescriptor
               {
                  DepartureDateTime = bookingDetails.ReturnLocalTime.Value.Date,
                  DepartureCode = bookingDetails.ReturnPlaceCode,
                  ArrivalCode = bookingDetails.EndRouteCode
               });
            }
            // The cabin class defaults to Any and becomes specific only when every real flight
            // segment shares one class.
            var cabinClass = AirShoppingCabinClassOption.Any;
            // For example, segments in Economy and Economy give one distinct class and so Economy,
            // while Economy and Business give two and keep Any. A booking with no real flight
            // segments also keeps Any.
            if (flights.Select(f => f.CabinClass).Distinct().ToArray().Length == 1)
            {
               // This repeats the distinct query and takes its single element. Cabin classes
               // outside the four mapped ones fall back to Any.
               var firstSegmentClass = flights.Select(f => f.CabinClass).Distinct().ToArray()[0];
               cabinClass = firstSegmentClass switch
               {
                  CabinClassEnum.Economy => AirShoppingCabinClassOption.Economy,
                  CabinClassEnum.Business => AirShoppingCabinClassOption.Business,
                  CabinClassEnum.First => AirShoppingCabinClassOption.First,
                  CabinClassEnum.PremiumEconomy => AirShoppingCabinClassOption.PremiumEconomy,
                  _ => AirShoppingCabinClassOption.Any
               };
            }
            // Corporate cards are returned with the booking so the client can offer them, for
            // example when adding a payment.
            var cards = EltatraService.GetCorporateCards(context);

            // flights is a single string of distinct marketing carrier codes joined by spaces.
            // Segments marketed by X1, X1 and Y2 give "X1 Y2".
            return Json(new
            {
               booking = bookingDetails,
               optionalServices,
               passengers,
               seats,
               segments,
               workItemId,
               cards,
               flights = string.Join(" ", flights.Select(s => s.MarketingCarrierCode).Distinct().ToArray()),
               triplineFlights,
               cabinClass
            });
      }

      [HttpGet]
      public async Task<ActionResult> Reservations(CancellationToken ct)
      {
         // Listing reservations needs no work item, so no history session is touched.
         await using var context = GetDataContext($"NDC reservations are requesting.");

         // Paging and search come from the query string, and the page size defaults to 25 when no
         // limit is given.
         var page = Request.GetPage();
         var pageSize = Request.GetLimit(25);
         var search = Request.GetSearchV2Query();

            // The service returns one page of reservations together with the total match count, so
            // the client can build pagination from a single call.
            var (reservations, totalItems) = await EltatraService.GetReservationsAsync(search, page, pageSize, context, ct).ConfigureAwait(false);
            return Json(new { items = reservations, total = totalItems });
      }

      /// <summary>
      /// Fetches both services and seats for one order in a single request; both always go to
      /// Eltatra as WorldSpan.
      /// </summary>
      [HttpPost]
      public async Task<ActionResult> Bookings_ServicesSeats([FromBody] ServicesSeatsRequestModel model, CancellationToken ct)
      {
         // Validate runs before the data context is opened, so an invalid body never reaches the
         // history service or the provider.
         model.Validate();

         await using var context = GetDataContext($"Eltatra services and seats are requesting.");

         // The work item must already exist; this action only continues a session and never
         // creates one.
         await _agentHistoryService.ContinueHistorySessionAsync_Old(model.WorkItemId, context, ct).ConfigureAwait(false);

         try
         {
            // The combined model is split into a services request. It carries CardId, which the
            // seats request below does not.
            var servicesModel = new ServicesRequestModel
            {
               Pcc = model.Pcc,
               Passengers = model.Passengers,
               OrderID = model.OrderID,
               OrderOwner = model.OrderOwner,
               CardId = model.CardId,
               WorkItemId = model.WorkItemId
            };
            // Services are fetched first. If this call throws, seats are never requested.
            var services = await EltatraService.GetServices(context, GdsEnum.Worldspan, servicesModel, ct).ConfigureAwait(false);
            // The seats request reuses the same PCC, passengers, order and owner, so both lists
            // describe the same order.
            var seatsModel = new SeatsRequestModel
            {
               Pcc = model.Pcc,
               Passengers = model.Passengers,
               OrderID = model.OrderID,
               OrderOwner = model.OrderOwner,
               WorkItemId = model.WorkItemId
            };
            // The two calls run one after the other, not in parallel. A failure here drops the
            // services already fetched, because the catch blocks return null for both.
            var seats = await EltatraService.GetSeats(context, GdsEnum.Worldspan, seatsModel, ct).ConfigureAwait(false);

            // All three error fields are null on success so the client sees the same keys whatever
            // the outcome.
            return Json(new
            {
               success = true,
               services,
               seats,
               action = (string)null,
               error = (string)null,
               errorMessage = (string)null
            });
         }
         catch (EltatraApiException ex)
         {
            // Only EltatraApiException supplies action and a provider error; other exceptions
            // fill errorMessage alone.
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get services and seats from {Gds}", GdsEnum.Worldspan);

            // The provider's action and error text pass through unchanged, and the exception
            // message goes to errorMessage.
            return Json(new
            {
               success = false,
               services = (NdcServiceListResult)null,
               seats = (NdcSeatAvailabilityResult)null,
               action = ex.Action,
               error = ex.EltatraError,
               errorMessage = ex.Message
            });
         }
         catch (Exception ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get services and seats from {Gds}", GdsEnum.Worldspan);

            return Json(new
            {
               success = false,
               services = (NdcServiceListResult)null,
               seats = (NdcSeatAvailabilityResult)null,
               action = (string)null,
               error = (string)null,
               errorMessage = ex.GetOriginalExceptionMessage()
            });
         }
      }

      [HttpPost]
      public async Task<ActionResult> Bookings_Services([FromBody] ServicesRequestModel model, CancellationToken ct)
      {
         // The body is validated before the GDS string is parsed below.
         model.Validate();

         await using var context = GetDataContext($"Eltatra services are requesting.");

         // Enum.Parse runs outside the try block, so a GDS name that matches no GdsEnum member
         // ends the request with an exception instead of a success = false reply.
         var gds = Enum.Parse<GdsEnum>(model.Gds);

         // The session is continued before the provider call, so a bad work item id also fails
         // outside the try.
         await _agentHistoryService.ContinueHistorySessionAsync_Old(model.WorkItemId, context, ct).ConfigureAwait(false);

         try
         {
            NdcServiceListResult services;

            // TripInspector goes to its own service; every other GDS value is sent to Eltatra as
            // WorldSpan.
            if (gds == GdsEnum.TripInspector)
            {
               services = await TPJsonAirService.GetServices(context, gds, model, ct).ConfigureAwait(false);
            }
            else
            {
               services = await EltatraService.GetServices(context, GdsEnum.Worldspan, model, ct).ConfigureAwait(false);
            }

            return Json(new
            {
               success = true,
               services,
               action = (string)null,
               error = (string)null,
               errorMessage = (string)null
            });
         }
         catch (EltatraApiException ex)
         {
            // The log entry names WorldSpan as the GDS whatever value was requested.
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get services from {Gds}", GdsEnum.Worldspan);

            return Json(new
            {
               success = false,
               services = (NdcServiceListResult)null,
               action = ex.Action,
               error = ex.EltatraError,
               errorMessage = ex.Message
            });
         }
         catch (Exception ex)
         {
            // GetOriginalExceptionMessage supplies the text for errorMessage; action and error
            // stay null because only EltatraApiException provides them.
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get services from {Gds}", GdsEnum.Worldspan);

            return Json(new
            {
               success = false,
               services = (NdcServiceListResult)null,
               action = (string)null,
               error = (string)null,
               errorMessage = ex.GetOriginalExceptionMessage()
            });
         }
      }

      [HttpPost]
      public async Task<ActionResult> Bookings_Seats([FromBody] SeatsRequestModel model, CancellationToken ct)
      {
         // Seats follow the same pattern as Bookings_Services: validate, parse, continue the
         // session, then call the provider.
         model.Validate();

         await using var context = GetDataContext($"Eltatra seats are requesting.");

         // As in the other actions, parsing happens outside the try, so an unknown GDS name is not
         // turned into JSON.
         var gds = Enum.Parse<GdsEnum>(model.Gds);

         await _agentHistoryService.ContinueHistorySessionAsync_Old(model.WorkItemId, context, ct).ConfigureAwait(false);

         try
         {
            // TripInspector seats come from TPJsonAirService. Every other GDS goes to Eltatra as
            // WorldSpan.
            NdcSeatAvailabilityResult seats;

            if (gds == GdsEnum.TripInspector)
            {
               seats = await TPJsonAirService.GetSeats(context, gds, model, ct).ConfigureAwait(false);
            }
            else
            {
               seats = await EltatraService.GetSeats(context, GdsEnum.Worldspan, model, ct).ConfigureAwait(false);
            }

            return Json(new
            {
               success = true,
               seats,
               action = (string)null,
               error = (string)null,
               errorMessage = (string)null
            });
         }
         catch (EltatraApiException ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get seats from {Gds}", GdsEnum.Worldspan);

            // Seat failures return seats = null next to the provider's action and error.
            return Json(new
            {
               success = false,
               seats = (NdcSeatAvailabilityResult)null,
               action = ex.Action,
               error = ex.EltatraError,
               errorMessage = ex.Message
            });
         }
         catch (Exception ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get seats from {Gds}", GdsEnum.Worldspan);

            return Json(new
            {
               success = false,
               seats = (NdcSeatAvailabilityResult)null,
               action = (string)null,
               error = (string)null,
               errorMessage = ex.GetOriginalExceptionMessage()
            });
         }
      }

      /// <summary>
      /// Adds services and seats for the order in one provider call, always to Eltatra as
      /// WorldSpan.
      /// </summary>
      [HttpPost]
      public async Task<ActionResult> ServicesSeats_Add([FromBody] ServicesSeatsAddModel model, CancellationToken ct)
      {
         // Each seat's offer list is emptied before validation, so offers sent by the client are
         // neither validated nor passed to the provider. Seats and each Seat must be non-null for
         // this loop to run.
         foreach (var s in model.Seats)
            s.Seat.Offers = Array.Empty<NdcSeatAvailabilityResult.SeatOffer>();

         // Validation sees the seats with their offers already cleared.
         model.Validate();

         await using var context = GetDataContext($"Eltatra services are creating.");

         // The existing work item is continued; adding items never creates a session.
         await _agentHistoryService.ContinueHistorySessionAsync_Old(model.WorkItemId, context, ct).ConfigureAwait(false);

         try
         {
            // Services and seats are added in one provider call, which returns the updated
            // booking.
            var gdsBooking = await EltatraService.AddServicesSeats(context, GdsEnum.Worldspan, model, ct).ConfigureAwait(false);
            return Json(new
            {
               success = true,
               booking = gdsBooking,
               action = (string)null,
               error = (string)null,
               errorMessage = (string)null
            });
         }
         catch (EltatraApiException ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get services from {Gds}", GdsEnum.Worldspan);

            // Failure replies from this action carry a services key set to null and have no
            // booking key, so clients must check success before reading the booking.
            return Json(new
            {
               success = false,
               services = (NdcServiceListResult)null,
               action = ex.Action,
               error = ex.EltatraError,
               errorMessage = ex.Message
            });
         }
         catch (Exception ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get services from {Gds}", GdsEnum.Worldspan);

            return Json(new
            {
               success = false,
               services = (NdcServiceListResult)null,
               action = (string)null,
               error = (string)null,
               errorMessage = ex.GetOriginalExceptionMessage()
            });
         }
      }

      [HttpPost]
      public async Task<ActionResult> Services_Add([FromBody] ServicesAddModel model, CancellationToken ct)
      {
         // Services_Add has no seat list, so there are no offers to clear before validation.
         model.Validate();

         await using var context = GetDataContext($"Eltatra services are creating.");

         // The GDS chooses the provider; for Eltatra it is not forwarded, because WorldSpan is
         // sent instead.
         var gds = Enum.Parse<GdsEnum>(model.Gds);

         await _agentHistoryService.ContinueHistorySessionAsync_Old(model.WorkItemId, context, ct).ConfigureAwait(false);

         try
         {
            GdsBooking gdsBooking;

            // TripInspector receives the requested GDS value; the Eltatra branch below always
            // sends WorldSpan.
            if (gds == GdsEnum.TripInspector)
            {
               gdsBooking = await TPJsonAirService.AddServices(context, gds, model, ct).ConfigureAwait(false);
            }
            else
            {
               gdsBooking = await EltatraService.AddServices(context, GdsEnum.Worldspan, model, ct).ConfigureAwait(false);
            }

            // A successful add returns the updated booking as it came back from the provider,
            // without the sorted lists that other booking replies include.
            return Json(new
            {
               success = true,
               booking = gdsBooking,
               action = (string)null,
               error = (string)null,
               errorMessage = (string)null
            });
         }
         catch (EltatraApiException ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get services from {Gds}", GdsEnum.Worldspan);

            return Json(new
            {
               success = false,
               services = (NdcServiceListResult)null,
               action = ex.Action,
               error = ex.EltatraError,
               errorMessage = ex.Message
            });
         }
         catch (Exception ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get services from {Gds}", GdsEnum.Worldspan);

            return Json(new
            {
               success = false,
               services = (NdcServiceListResult)null,
               action = (string)null,
               error = (string)null,
               errorMessage = ex.GetOriginalExceptionMessage()
            });
         }
      }

      [HttpPost]
      public async Task<ActionResult> Seats_Add([FromBody] SeatsAddModel model, CancellationToken ct)
      {
         // As in ServicesSeats_Add, client-supplied seat offers are cleared before validation and
         // before the provider call.
         foreach (var s in model.Seats)
            s.Seat.Offers = Array.Empty<NdcSeatAvailabilityResult.SeatOffer>();

         model.Validate();

         await using var context = GetDataContext($"Eltatra seats are creating.");

         // The GDS is parsed after the context is opened and before the session is continued.
         var gds = Enum.Parse<GdsEnum>(model.Gds);

         await _agentHistoryService.ContinueHistorySessionAsync_Old(model.WorkItemId, context, ct).ConfigureAwait(false);

         try
         {
            GdsBooking gdsBooking;

            if (gds == GdsEnum.TripInspector)
            {
               gdsBooking = await TPJsonAirService.AddSeats(context, gds, model, ct).ConfigureAwait(false);
            }
            else
            {
               // Non-TripInspector seats are added through Eltatra as WorldSpan, and the result is
               // the updated booking.
               gdsBooking = await EltatraService.AddSeats(context, GdsEnum.Worldspan, model, ct).ConfigureAwait(false);
            }

            return Json(new
            {
               success = true,
               booking = gdsBooking,
               action = (string)null,
               error = (string)null,
               errorMessage = (string)null
            });
         }
         catch (EltatraApiException ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get seats from {Gds}", GdsEnum.Worldspan);

            // Seat failures also use the services = null key, matching the other add actions.
            return Json(new
            {
               success = false,
               services = (NdcServiceListResult)null,
               action = ex.Action,
               error = ex.EltatraError,
               errorMessage = ex.Message
            });
         }
         catch (Exception ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get seats from {Gds}", GdsEnum.Worldspan);

            return Json(new
            {
               success = false,
               services = (NdcServiceListResult)null,
               action = (string)null,
               error = (string)null,
               errorMessage = ex.GetOriginalExceptionMessage()
            });
         }
      }

      [HttpPost]
      public async Task<ActionResult> ServicesSeats_Delete([FromBody] DeleteServicesAndSeatsModel model, CancellationToken ct)
      {
         // Deleting works on the existing order named in the model, under the current work item.
         model.Validate();

         await using var context = GetDataContext($"Eltatra services and seats are deleting.");

         await _agentHistoryService.ContinueHistorySessionAsync_Old(model.WorkItemId, context, ct).ConfigureAwait(false);

         try
         {
            // The delete always goes to Eltatra as WorldSpan; this action has no TripInspector
            // branch. It returns the booking after removal.
            var bookingDetails = await EltatraService.DeleteServicesAndSeats(context, GdsEnum.Worldspan, model, ct).ConfigureAwait(false);

            // The returned booking is reshaped with the same ordering as Bookings_Details, so the
            // client can redraw its lists straight from this reply.
            var optionalServices = bookingDetails.GetOptionalServices(context)
                                                 .OrderBy(os => os.PaxIndex)
                                                 .ThenBy(os => os.Coupons.FirstOrDefault(c => !string.IsNullOrEmpty(c.SegmentTattoo))?.SegmentTattoo ?? "")
                                                 .ToList();
            var passengers = bookingDetails.GetPassengers(context);
            var seats = bookingDetails.GetSeats(context).OrderBy(s => s.PaxTattoo)
                                      .ThenBy(s => s.SeatTattoo).ToList();
            var segments = bookingDetails.GetSegments(context);

            // The reply has no workItemId; the client keeps the one it already holds.
            return Json(new
            {
               success = true,
               booking = bookingDetails,
               optionalServices,
               passengers,
               seats,
               segments,
               action = (string)null,
               error = (string)null,
               errorMessage = (string)null
            });
         }
         catch (EltatraApiException ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get services from {Gds}", GdsEnum.Worldspan);

            return Json(new
            {
               success = false,
               services = (NdcServiceListResult)null,
               action = ex.Action,
               error = ex.EltatraError,
               errorMessage = ex.Message
            });
         }
         catch (Exception ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get services from {Gds}", GdsEnum.Worldspan);

            return Json(new
            {
               success = false,
               services = (NdcServiceListResult)null,
               action = (string)null,
               error = (string)null,
               errorMessage = ex.GetOriginalExceptionMessage()
            });
         }
      }

      [HttpPost]
      public async Task<ActionResult> Payment_Add([FromBody] PaymentAddModel model, CancellationToken ct)
      {
         // Payment is validated before any context or session work, so invalid input costs no
         // provider call.
         model.Validate();

         await using var context = GetDataContext($"Eltatra add payment creating.");

         // This parsed value chooses the branch, and the service calls below parse model.Gds
         // again, giving the same value.
         var gds = Enum.Parse<GdsEnum>(model.Gds);

         await _agentHistoryService.ContinueHistorySessionAsync_Old(model.WorkItemId, context, ct).ConfigureAwait(false);

         try
         {
            GdsBooking bookingDetails;

            // Both branches receive the GDS as requested. The Eltatra branch does not substitute
            // WorldSpan as most other actions here do.
            if (gds == GdsEnum.TripInspector)
            {
               bookingDetails = await TPJsonAirService.AddPayment(context, Enum.Parse<GdsEnum>(model.Gds), model, ct).ConfigureAwait(false);
            }
            else
            {
               bookingDetails = await EltatraService.AddPayment(context, Enum.Parse<GdsEnum>(model.Gds), model, ct).ConfigureAwait(false);
            }

            // After a payment is added, the booking is reshaped the same way as in
            // Bookings_Details for the client to redisplay.
            var optionalServices = bookingDetails.GetOptionalServices(context)
                                                 .OrderBy(os => os.PaxIndex)
                                                 .ThenBy(os => os.Coupons.FirstOrDefault(c => !string.IsNullOrEmpty(c.SegmentTattoo))?.SegmentTattoo ?? "")
                                                 .ToList();
            var passengers = bookingDetails.GetPassengers(context);
            var seats = bookingDetails.GetSeats(context).OrderBy(s => s.PaxTattoo)
                                      .ThenBy(s => s.SeatTattoo).ToList();
            var segments = bookingDetails.GetSegments(context);

            // message carries a fixed confirmation that the client can show directly.
            return Json(new
            {
               success = true,
               booking = bookingDetails,
               optionalServices,
               passengers,
               seats,
               segments,
               action = (string)null,
               error = (string)null,
               errorMessage = (string)null,
               message = "Payment has been added"
            });
         }
         catch (EltatraApiException ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to add payment for {Gds}", GdsEnum.Worldspan);

            // Each " . " in the provider error becomes a line break, so "Card declined . Retry
            // later" becomes "Card declined\r\nRetry later".
            return Json(new
            {
               success = false,
               booking = (GdsBooking)null,
               action = ex.Action,
               error = ex.EltatraError.Replace(" . ", "\r\n"),
               errorMessage = ex.Message
            });
         }
         catch (NdcPaymentException ex)
         {
            // C# rejects a catch that follows a catch of its base type, so NdcPaymentException
            // cannot derive from EltatraApiException; keep them unrelated or reorder these
            // blocks. This exception carries a booking, so the reply reports success = true with
            // that booking reshaped as usual, plus the provider error.
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to add payment for {Gds}", GdsEnum.Worldspan);

            // The exception carries the booking as it stands after the failed payment, and it is
            // reshaped exactly like a successful result.
            var bookingDetails = ex.Booking;

            var optionalServices = bookingDetails.GetOptionalServices(context)
                                                 .OrderBy(os => os.PaxIndex)
                                                 .ThenBy(os => os.Coupons.FirstOrDefault(c => !string.IsNullOrEmpty(c.SegmentTattoo))?.SegmentTattoo ?? "")
                                                 .ToList();
            var passengers = bookingDetails.GetPassengers(context);
            var seats = bookingDetails.GetSeats(context).OrderBy(s => s.PaxTattoo)
                                      .ThenBy(s => s.SeatTattoo).ToList();
            var segments = bookingDetails.GetSegments(context);

            // error holds the line-split provider text, while message holds the same text unsplit.
            return Json(new
            {
               success = true,
               booking = bookingDetails,
               optionalServices,
               passengers,
               seats,
               segments,
               action = ex.Action,
               error = ex.EltatraError.Replace(" . ", "\r\n"),
               errorMessage = ex.Message,
               message = ex.EltatraError
            });
         }
         catch (Exception ex)
         {
            // Any other failure returns a null booking and only the original exception message.
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to add payment for {Gds}", GdsEnum.Worldspan);

            return Json(new
            {
               success = false,
               booking = (GdsBooking)null,
               action = (string)null,
               error = (string)null,
               errorMessage = ex.GetOriginalExceptionMessage()
            });
         }
      }

      [HttpPost]
      public async Task<ActionResult> Reprice([FromBody] RepriceModel model, CancellationToken ct)
      {
         // Repricing returns a price result, not a booking, so the reply carries
         // repriceOrderResult.
         model.Validate();

         await using var context = GetDataContext($"Eltatra reprice are creating.");

         // The GDS only chooses between TripInspector and Eltatra; Eltatra receives WorldSpan.
         var gds = Enum.Parse<GdsEnum>(model.Gds);

         await _agentHistoryService.ContinueHistorySessionAsync_Old(model.WorkItemId, context, ct).ConfigureAwait(false);

         try
         {
            // Both providers return an NdcRePriceOrderResult, which the client can show before
            // calling Reprice_Accept.
            NdcRePriceOrderResult repriceOrderResult;

            if (gds == GdsEnum.TripInspector)
            {
               repriceOrderResult = await TPJsonAirService.RepriceOrder(context, gds, model, ct).ConfigureAwait(false);
            }
            else
            {
               // Non-TripInspector reprices go to Eltatra as WorldSpan.
               repriceOrderResult = await EltatraService.RepriceOrder(context, GdsEnum.Worldspan, model, ct).ConfigureAwait(false);
            }

            return Json(new
            {
               success = true,
               repriceOrderResult,
               action = (string)null,
               error = (string)null,
               errorMessage = (string)null
            });
         }
         catch (EltatraApiException ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to reprice order for {Gds}", GdsEnum.Worldspan);

            // Failures return repriceOrderResult = null with the provider's action and error.
            return Json(new
            {
               success = false,
               repriceOrderResult = (NdcRePriceOrderResult)null,
               action = ex.Action,
               error = ex.EltatraError,
               errorMessage = ex.Message
            });
         }
         catch (Exception ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to reprice order for {Gds}", GdsEnum.Worldspan);

            return Json(new
            {
               success = false,
               repriceOrderResult = (NdcRePriceOrderResult)null,
               action = (string)null,
               error = (string)null,
               errorMessage = ex.GetOriginalExceptionMessage()
            });
         }
      }

      [HttpPost]
      public async Task<ActionResult> Reprice_Accept([FromBody] AcceptRepriceModel model, CancellationToken ct)
      {
         // Accepting a reprice expects the same work item that Reprice continued.
         model.Validate();

         await using var context = GetDataContext($"Eltatra reprice are creating.");

         var gds = Enum.Parse<GdsEnum>(model.Gds);

         await _agentHistoryService.ContinueHistorySessionAsync_Old(model.WorkItemId, context, ct).ConfigureAwait(false);

         try
         {
            GdsBooking bookingDetails;

            // TripInspector accepts through its own service; every other GDS is sent to Eltatra as
            // WorldSpan.
            if (gds == GdsEnum.TripInspector)
            {
               bookingDetails = await TPJsonAirService.AcceptReprice(context, gds, model, ct).ConfigureAwait(false);
            }
            else
            {
               bookingDetails = await EltatraService.AcceptReprice(context, GdsEnum.Worldspan, model, ct).ConfigureAwait(false);
            }

            // The accepted booking is reshaped in the same order as Bookings_Details, so seats and
            // services line up with the earlier view.
            var optionalServices = bookingDetails.GetOptionalServices(context)
                                                 .OrderBy(os => os.PaxIndex)
                                                 .ThenBy(os => os.Coupons.FirstOrDefault(c => !string.IsNullOrEmpty(c.SegmentTattoo))?.SegmentTattoo ?? "")
                                                 .ToList();
            var passengers = bookingDetails.GetPassengers(context);
            var seats = bookingDetails.GetSeats(context).OrderBy(s => s.PaxTattoo)
                                      .ThenBy(s => s.SeatTattoo).ToList();
            var segments = bookingDetails.GetSegments(context);

            return Json(new
            {
               success = true,
               booking = bookingDetails,
               optionalServices,
               passengers,
               seats,
               segments,
               action = (string)null,
               error = (string)null,
               errorMessage = (string)null
            });
         }
         catch (EltatraApiException ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to accept reprice order for {Gds}", GdsEnum.Worldspan);

            // A failed accept returns a null booking; the client keeps the booking it already
            // shows.
            return Json(new
            {
               success = false,
               booking = (GdsBooking)null,
               action = ex.Action,
               error = ex.EltatraError,
               errorMessage = ex.Message
            });
         }
         catch (Exception ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to accept reprice order for {Gds}", GdsEnum.Worldspan);

            return Json(new
            {
               success = false,
               booking = (GdsBooking)null,
               action = (string)null,
               error = (string)null,
               errorMessage = ex.GetOriginalExceptionMessage()
            });
         }
      }

      [HttpPost]
      public async Task<JsonResult> Bookings_Offers([FromBody] OffersModel model, CancellationToken ct)
      {
         // Offer search is the other entry point that creates a work item.
         model.Validate();

         await using var context = GetDataContext($"Eltatra offers are requesting.");

         // Enum.Parse sits outside the try, so an unknown GDS name fails the request before a
         // session is created.
         var gds = Enum.Parse<GdsEnum>(model.Gds);

         // Each offer search opens a new history session with a new work item for the current
         // user, even when the client already holds one. Because the id exists before the try,
         // failure replies still carry it.
         var workItemId = await _agentHistoryService.CreateHistorySessionWithNewWorkItemAsync(gds, context, UserContext.Current.UserName, ct).ConfigureAwait(false);

         try
         {
            // Offers are typed through the INdcAirShoppingResult interface so the three services
            // can return different concrete results.
            INdcAirShoppingResult offers;

            // AmadeusNdc and TripInspector have their own offer services; all other GDS values go
            // to Eltatra with the GDS as given.
            if (gds == GdsEnum.AmadeusNdc)
            {
               // AmadeusNdc and TripInspector both receive the requested GDS; the fallback Eltatra
               // branch also forwards it rather than WorldSpan.
               offers = await EltatraAmadeusNdcService.GetOffers(context, gds, model, ct).ConfigureAwait(false);
            }
            else if (gds == GdsEnum.TripInspector)
            {
               offers = await TPJsonAirService.GetOffers(context, gds, model, ct).ConfigureAwait(false);
            }
            else
            {
               offers = await EltatraService.GetOffers(context, gds, model, ct).ConfigureAwait(false);
            }

            // A null result or a null offer list is passed through unsorted.
            if (offers?.Offers != null)
            {
               // Offers are ordered by total price from lowest to highest; amounts 310, 120 and
               // 450 come back as 120, 310, 450. Every offer is read for TotalPrice.Amount.
               var sortedOffers = offers.Offers.OrderBy(offer => offer.TotalPrice.Amount).ToArray();
               offers.Offers = sortedOffers;
            }

            // Success uses Json, while the failure paths below use CamelCaseJson; both wrap the
            // outcome with the new work item id.
            return Json(new EltatraResult(offers, workItemId));
         }
         catch (EltatraApiException ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get offers from {Gds}", GdsEnum.Worldspan);

            // The EltatraResult built from the exception carries the provider details and the work
            // item id.
            return CamelCaseJson(new EltatraResult(ex, workItemId));
         }
         catch (Exception ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get offers from {Gds}", GdsEnum.Worldspan);

            return CamelCaseJson(new EltatraResult(ex, workItemId));
         }
      }

      [HttpPost]
      public async Task<JsonResult> Reshop_Offers([FromBody] ReshopOffersModel model, CancellationToken ct)
      {
         model.Validate();

         await using var context = GetDataContext($"Eltatra offers are requesting.");

         // Reshopping continues the client's existing work item instead of creating a new one as
         // Bookings_Offers does.
         var workItemId = model.WorkItemId;
         // The GDS only chooses the provider; Eltatra receives WorldSpan.
         var gds = Enum.Parse<GdsEnum>(model.Gds);

         // The session is continued before the try, so an unknown work item fails the request
         // rather than producing a JSON error.
         await _agentHistoryService.ContinueHistorySessionAsync_Old(workItemId, context, ct).ConfigureAwait(false);

         try
         {
            NdcAirShoppingResult offers;

            if (gds == GdsEnum.TripInspector)
            {
               offers = await TPJsonAirService.GetReshopOffers(context, gds, model, ct).ConfigureAwait(false);
            }
            else
            {
               offers = await EltatraService.GetReshopOffers(context, GdsEnum.Worldspan, model, ct).ConfigureAwait(false);
            }

            // An offer with no TotalPrice is sorted as amount 0, so it comes first: prices 200,
            // none and 150 come back as none, 150, 200.
            if (offers?.Offers != null)
            {
               var sortedOffers = offers.Offers.OrderBy(offer => offer.TotalPrice?.Amount ?? 0).ToArray();
               offers.Offers = sortedOffers;
            }

            if (offers?.Offers != null)
            {
               var sortedOffers = offers.Offers.OrderBy(offer => offer.TotalPrice?.Amount ?? 0).ToArray();
               offers.Offers = sortedOffers;
            }

            // A null result is still wrapped, so the client always receives an EltatraResult with
            // the work item id.
            return Json(new EltatraResult(offers, workItemId));
         }
         catch (EltatraApiException ex)
         {
            // These log entries name the requested GDS rather than WorldSpan.
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get offers from {Gds}", gds);

            return CamelCaseJson(new EltatraResult(ex, workItemId));
         }
         catch (Exception ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get offers from {Gds}", gds);

            return CamelCaseJson(new EltatraResult(ex, workItemId));
         }
      }

      [HttpGet]
      public ActionResult Bookings_Settings()
      {
         // Pricing options are ordered by enum name; for the three named members this gives All,
         // CheapestPerCabin, CheapestPerFlight. Unnamed members show their own name as text.
         var pricingOptions = Enum.GetValues<AirShoppingBestPricingOption>()
                                  .Select(n => new ListItem { Value = n.ToString(), Text = GetPricingDescription(n) }).OrderBy(n => n.Value).ToList();
         // Cabin classes are ordered by display text, so Any, Business, Economy, First and
         // Premium-Economy appear alphabetically.
         var classOptions = Enum.GetValues<AirShoppingCabinClassOption>()
                                 .Select(n => new ListItem { Value = n.ToString(), Text = GetCabinClassDescription(n) }).OrderBy(n => n.Text).ToList();
         // Baggage options and price types use the enum name for both value and text and are
         // ordered alphabetically.
         var baggageOptions = Enum.GetValues<AirShoppingBaggageOption>()
                                 .Select(n => new ListItem { Value = n.ToString(), Text = n.ToString() }).OrderBy(n => n.Text).ToList();
         var priceTypes = Enum.GetValues<AirShoppingPriceType>()
                                 .Select(n => new ListItem { Value = n.ToString(), Text = n.ToString() }).OrderBy(n => n.Text).ToList();
         // Document types follow the same name-only pattern.
         var documentTypes = Enum.GetValues<PaxDocumentTypeEnum>().Select(n => new ListItem { Value = n.ToString(), Text = n.ToString() }).OrderBy(n => n.Text).ToList();

         // A data context is needed only to read the corporate cards, and it is disposed
         // synchronously when the method ends.
         using var context = GetDataContext($"Eltatra cards are requesting.");

         // The same card list also comes back with Bookings_Details; here it fills the settings
         // form.
         var cards = EltatraService.GetCorporateCards(context);

         // Every list carries value and text, where value is the enum name, so the client can post
         // a selection back and it will parse.
         return Json(new
         {
            pricingOptions,
            classOptions,
            baggageOptions,
            priceTypes,
            documentTypes,
            corporateCards = cards
         });
      }

      [HttpGet]
      public async Task<ActionResult> Bookings_Refresh(CancellationToken ct)
      {
         // Unlike Bookings_Details, refreshing needs both ids and never creates a history session.
         var bookingId = Request.GetRequiredAs<string>("bookingId");
         // A missing workItemId fails the request at this point, before any context is opened.
         var workItemId = Request.GetRequiredAs<string>("workItemId");

         // A FreshDataContext is opened instead of GetDataContext; it is disposed asynchronously
         // at the end of the method.
         await using var context = new FreshDataContext($"NDC reservation {bookingId} is refreshing.");

         await _agentHistoryService.ContinueHistorySessionAsync_Old(workItemId, context, ct).ConfigureAwait(false);

         try
         {
            // The extra true argument is passed to GetBookingDetailsAsync; apart from it and the
            // context, the call matches Bookings_Details.
            var bookingDetails = await EltatraService.GetBookingDetailsAsync(bookingId, context, ct, true).ConfigureAwait(false);

            var optionalServices = bookingDetails.GetOptionalServices(context)
                                                 .OrderBy(os => os.PaxIndex)
                                                 .ThenBy(os => os.Coupons.FirstOrDefault(c => !string.IsNullOrEmpty(c.SegmentTattoo))?.SegmentTattoo ?? "")
                                                 .ToList();
            var passengers = bookingDetails.GetPassengers(context);
            var seats = bookingDetails.GetSeats(context).OrderBy(s => s.PaxTattoo)
                                      .ThenBy(s => s.SeatTattoo).ToList();
            var segments = bookingDetails.GetSegments(context);

            // workItemId is echoed back, and unlike Bookings_Details the reply has no cards,
            // flights, triplineFlights or cabin class.
            return Json(new
            {
               success = true,
               booking = bookingDetails,
               optionalServices,
               passengers,
               seats,
               segments,
               workItemId
            });
         }
         catch (EltatraApiException ex)
         {
            // Refresh failures are returned without a log entry, unlike the other actions in this
            // class.
            return Json(new
            {
               success = false,
               action = ex.Action,
               error = ex.EltatraError,
               errorMessage = ex.Message
            });
         }
         catch (Exception ex)
         {
            return Json(new
            {
               success = false,
               action = (string)null,
               error = (string)null,
               errorMessage = ex.GetOriginalExceptionMessage()
            });
         }
      }

      [HttpPost]
      public async Task<ActionResult> Bookings_GetUpsellPrices([FromBody] OfferPriceModel model, CancellationToken ct)
      {
         // The GDS is parsed before the context is opened, so an unknown name fails before any
         // work starts.
         model.Validate();

         var gds = Enum.Parse<GdsEnum>(model.Gds);

         // The context label names the PCC the upsell prices come from.
         await using var context = GetDataContext($"Request UpSell prices from {model.Pcc}.");

         await _agentHistoryService.ContinueHistorySessionAsync_Old(model.WorkItemId, context, ct).ConfigureAwait(false);

         try
         {
            INdcOfferPriceUpsellResult upSellPrices;
            // AmadeusNdc, TripInspector and the fallback Eltatra branch all receive the requested
            // GDS, and the model comes before the context in these calls.
            if (gds == GdsEnum.AmadeusNdc)
            {
               upSellPrices = await EltatraAmadeusNdcService.GetUpSellPrices(gds, model, context, ct).ConfigureAwait(false);
            }
            else if (gds == GdsEnum.TripInspector)
            {
               upSellPrices = await TPJsonAirService.GetUpSellPrices(gds, model, context, ct).ConfigureAwait(false);
            }
            else
            {
               upSellPrices = await EltatraService.GetUpSellPrices(gds, model, context, ct).ConfigureAwait(false);
            }

            // Success is written with RawJson and failures with CamelCaseJson; both wrap the
            // result with the model's work item id.
            return RawJson(new EltatraResult(upSellPrices, model.WorkItemId));
         }
         catch (EltatraApiException ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get UpSell prices for {Pcc}", model.Pcc);

            // Upsell failures are logged against the PCC instead of the GDS.
            return CamelCaseJson(new EltatraResult(ex, model.WorkItemId));
         }
         catch (Exception ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to get UpSell prices for {Pcc}", model.Pcc);

            return CamelCaseJson(new EltatraResult(ex, model.WorkItemId));
         }
      }

      [HttpPost]
      public async Task<JsonResult> Bookings_CreateOrder([FromBody] CreateOrderModel model, CancellationToken ct)
      {
         // Order creation needs a work item from an earlier offer search, and the PNR is attached
         // to it once the order exists.
         model.Validate();

         // The parsed GDS is forwarded as is to whichever service creates the order.
         var gds = Enum.Parse<GdsEnum>(model.Gds);

         await using var context = GetDataContext($"Create NDC order in {model.Pcc}.");

         await _agentHistoryService.ContinueHistorySessionAsync_Old(model.WorkItemId, context, ct).ConfigureAwait(false);

         try
         {
            GdsBooking gdsBooking;

            if (gds == GdsEnum.TripInspector)
            {
               gdsBooking = await TPJsonAirService.CreateOrder(gds, model, context, ct).ConfigureAwait(false);
            }
            else
            {
               // Non-TripInspector orders go to Eltatra with the requested GDS, not WorldSpan.
               gdsBooking = await EltatraService.CreateOrder(gds, model, context, ct).ConfigureAwait(false);
            }

            // The PNR link has its own try so that a failure there is only logged. The order
            // already exists at the provider and is still returned as a success.
            try
            {
               // This records the new booking's PNR on the work item for the current user, linking
               // the session to the order it produced.
               await _agentHistoryService.AssignPnrAsync(model.WorkItemId, gdsBooking.PNR, context, UserContext.Current.UserName, ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
               Log.ForContext<EltatraApiController>().Error(ex, "Unable to assign PNR {Pnr} to agent work item {WorkItemId}", gdsBooking.PNR, model.WorkItemId);
            }

            // The created booking is returned wrapped with the work item id.
            return CamelCaseJson(new EltatraResult(gdsBooking, model.WorkItemId));
         }
         catch (EltatraApiException ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to create NDC order in {Pcc}", model.Pcc);

            return CamelCaseJson(new EltatraResult(ex, model.WorkItemId));
         }
         catch (Exception ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to create NDC order in {Pcc}", model.Pcc);

            return CamelCaseJson(new EltatraResult(ex, model.WorkItemId));
         }
      }

      [HttpPost]
      public async Task<JsonResult> Reshop_Order([FromBody] ReshopOrderModel model, CancellationToken ct)
      {
         model.Validate();

         // Reshopping an order prices alternatives for an existing order under the current work
         // item.
         await using var context = GetDataContext($"Reshop NDC order in {model.Pcc}.");

         var gds = Enum.Parse<GdsEnum>(model.Gds);

         await _agentHistoryService.ContinueHistorySessionAsync_Old(model.WorkItemId, context, ct).ConfigureAwait(false);

         try
         {
            NdcReShopOrderResult reshopResult;

            // TripInspector gets the requested GDS; Eltatra always gets WorldSpan.
            if (gds == GdsEnum.TripInspector)
            {
               reshopResult = await TPJsonAirService.ReshopOrder(gds, model, context, ct).ConfigureAwait(false);
            }
            else
            {
               reshopResult = await EltatraService.ReshopOrder(GdsEnum.Worldspan, model, context, ct).ConfigureAwait(false);
            }

            // The reshop result goes back wrapped with the work item id, and a later Reshop_Accept
            // applies the choice.
            return CamelCaseJson(new EltatraResult(reshopResult, model.WorkItemId));
         }
         catch (EltatraApiException ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to reshop NDC order in {Pcc}", model.Pcc);

            // Provider errors reach the client through EltatraResult and are logged against the
            // PCC.
            return CamelCaseJson(new EltatraResult(ex, model.WorkItemId));
         }
         catch (Exception ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to reshop NDC order in {Pcc}", model.Pcc);

            return CamelCaseJson(new EltatraResult(ex, model.WorkItemId));
         }
      }

      [HttpPost]
      public async Task<JsonResult> Reshop_Accept([FromBody] AcceptReshopModel model, CancellationToken ct)
      {
         model.Validate();

         await using var context = GetDataContext($"Accept NDC order Reshop in {model.Pcc}.");

         // The GDS only chooses the provider for accepting the reshop.
         var gds = Enum.Parse<GdsEnum>(model.Gds);

         await _agentHistoryService.ContinueHistorySessionAsync_Old(model.WorkItemId, context, ct).ConfigureAwait(false);

         try
         {
            GdsBooking gdsBooking;
            // Accepting goes to TripInspector or to Eltatra as WorldSpan, and either way the
            // updated booking comes back.
            if (gds == GdsEnum.TripInspector)
            {
               gdsBooking = await TPJsonAirService.AcceptReshop(context, gds, model, ct).ConfigureAwait(false);
            }
            else
            {
               gdsBooking = await EltatraService.AcceptReshop(context, GdsEnum.Worldspan, model, ct).ConfigureAwait(false);
            }

            // Unlike Reprice_Accept, the accepted booking is returned as is inside EltatraResult,
            // without sorted services, seats or segments.
            return CamelCaseJson(new EltatraResult(gdsBooking, model.WorkItemId));
         }
         catch (EltatraApiException ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to accept NDC order reshop in {Pcc}", model.Pcc);

            return CamelCaseJson(new EltatraResult(ex, model.WorkItemId));
         }
         catch (Exception ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to accept NDC order reshop in {Pcc}", model.Pcc);

            return CamelCaseJson(new EltatraResult(ex, model.WorkItemId));
         }
      }

      [HttpPost]
      public async Task<JsonResult> Bookings_RequestCancel([FromBody] CancelBookingModel model, CancellationToken ct)
      {
         model.Validate();

         // The order id is quoted in the context label so log entries name the reservation being
         // cancelled.
         await using var context = GetDataContext($"Request cancel of \"{model.OrderId}\" reservation.");

         var gds = Enum.Parse<GdsEnum>(model.Gds);

         await _agentHistoryService.ContinueHistorySessionAsync_Old(model.WorkItemId, context, ct).ConfigureAwait(false);

         try
         {
            OrderReshopForRefundResult refund;
            // Only the order id is passed to either service; the GDS decides which service is
            // called.
            if (gds == GdsEnum.TripInspector)
               refund = await TPJsonAirService.RequestCancelReservation(model.OrderId, context, ct).ConfigureAwait(false);
            else
               refund = await EltatraService.RequestCancelReservation(model.OrderId, context, ct).ConfigureAwait(false);

            // The refund quote is returned for the agent to confirm, and confirming is done
            // through Bookings_SubmitCancel.
            return CamelCaseJson(new EltatraResult(refund, model.WorkItemId));
         }
         catch (EltatraApiException ex)
         {
            // Failures are logged against the order id rather than the GDS or PCC.
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to request cancel of {OrderId} reservation", model.OrderId);

            return CamelCaseJson(new EltatraResult(ex, model.WorkItemId));
         }
         catch (Exception ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to request cancel of {OrderId} reservation", model.OrderId);

            return CamelCaseJson(new EltatraResult(ex, model.WorkItemId));
         }
      }

      [HttpPost]
      public async Task<JsonResult> Bookings_SubmitCancel([FromBody] CancelBookingSubmitModel model, CancellationToken ct)
      {
         // Submitting requires the shopping response, offer, owner and offer item passengers from
         // the refund quote that Bookings_RequestCancel returned.
         model.Validate();

         await using var context = GetDataContext($"Submit cancel of \"{model.OrderId}\" reservation.");

         var gds = Enum.Parse<GdsEnum>(model.Gds);

         await _agentHistoryService.ContinueHistorySessionAsync_Old(model.WorkItemId, context, ct).ConfigureAwait(false);

         try
         {
            GdsBooking bookingDetails;
            // Both services receive the same quote fields in the same order; only the provider
            // differs.
            if (gds == GdsEnum.TripInspector)
               bookingDetails = await TPJsonAirService.SubmitCancelReservation(model.OrderId, context, model.ShoppingResponseID, model.OfferID,
                                                                               model.OwnerID, model.OfferItemPaxes, ct).ConfigureAwait(false);
            else
                bookingDetails = await EltatraService.SubmitCancelReservation(model.OrderId, context, model.ShoppingResponseID, model.OfferID, model.OwnerID, model.OfferItemPaxes, ct).ConfigureAwait(false);

            // After cancellation, services are ordered by creation time rather than by passenger
            // and segment as in the other booking replies.
            var optionalServices = bookingDetails.GetOptionalServices(context)
                                                 .OrderBy(os => os.Created)
                                                 .ToList();
            var passengers = bookingDetails.GetPassengers(context);
            // Seats are likewise ordered only by creation time.
            var seats = bookingDetails.GetSeats(context).OrderBy(s => s.Created).ToList();
            var segments = bookingDetails.GetSegments(context);

            // Unlike the other booking replies, this one is wrapped in EltatraResult together
            // with the work item id.
            return Json(new EltatraResult(new
                                            {
                                               booking = bookingDetails,
                                               optionalServices,
                                               passengers,
                                               seats,
                                               segments
                                            }, model.WorkItemId));

         }
         catch (EltatraApiException ex)
         {
            // Failures come back as EltatraResult with the work item id, the same as the success
            // reply.
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to submit cancel of {OrderId} reservation", model.OrderId);

            return CamelCaseJson(new EltatraResult(ex, model.WorkItemId));
         }
         catch (Exception ex)
         {
            Log.ForContext<EltatraApiController>().Error(ex, "Unable to submit cancel of {OrderId} reservation", model.OrderId);

            return CamelCaseJson(new EltatraResult(ex, model.WorkItemId));
         }
      }

      /// <summary>
      /// Three pricing options get readable labels; any other member falls back to its enum name.
      /// </summary>
      private static string GetPricingDescription(AirShoppingBestPricingOption option)
         => option switch
            {
               AirShoppingBestPricingOption.CheapestPerCabin => "Cheapest per cabin",
               AirShoppingBestPricingOption.CheapestPerFlight => "Cheapest per flight",
               AirShoppingBestPricingOption.All => "All offers",
               _ => option.ToString()
            };

      /// <summary>
      /// Cabin labels match the enum names except PremiumEconomy, which gets a hyphen. Unlisted
      /// members fall back to their name.
      /// </summary>
      private static string GetCabinClassDescription(AirShoppingCabinClassOption option)
         => option switch
            {
               AirShoppingCabinClassOption.Any => "Any",
               AirShoppingCabinClassOption.Business => "Business",
               AirShoppingCabinClassOption.Economy => "Economy",
               AirShoppingCabinClassOption.PremiumEconomy => "Premium-Economy",
               AirShoppingCabinClassOption.First => "First",
               _ => option.ToString()
            };
   }
}
