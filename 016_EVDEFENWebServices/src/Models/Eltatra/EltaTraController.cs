using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Http;
using EVDEFEN.API.Internal;
using BelbeRix;
using EVDEFEN.News.Client;
using EVDEFEN.Processor;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Ndc;
using EVDEFEN.Web.Services.Eltatra.Data;

namespace EVDEFEN.Web.Services.Models.Eltatra
{
    /// <summary>
    /// Order cancel.
    /// Simple cancellation of offers within order.
    /// </summary>
    public class CancelBookingSubmitModel : ActionViewModel
    {
        /// <summary>
        /// Every property of this model is required. ValidateModel rejects a null or empty value
        /// for each one, and it checks OfferItemPaxes down to every passenger reference.
        /// </summary>
        public string Gds { get; set; }
        public string OrderId { get; set; }
        public string WorkItemId { get; set; }
        public string ShoppingResponseID { get; set; }
        public string OfferID { get; set; }
        public string OwnerID { get; set; }
        public NdcAcceptReshopFunction.OfferItemPaxes[] OfferItemPaxes { get; set; }

        /// <summary>
        /// The base checks run first, so their exceptions take precedence. After that, the first
        /// failing field throws and later fields are not examined.
        /// </summary>
        public override void ValidateModel()
        {
            base.ValidateModel();

            // required properties
            if (Gds.IsEmpty()) throw new ArgumentNullException(nameof(Gds));
            if (string.IsNullOrEmpty(OrderId)) throw new ArgumentNullException(nameof(OrderId));
            if (string.IsNullOrEmpty(WorkItemId)) throw new ArgumentNullException(nameof(WorkItemId));
            if (string.IsNullOrEmpty(ShoppingResponseID)) throw new ArgumentNullException(nameof(ShoppingResponseID));
            if (string.IsNullOrEmpty(OfferID)) throw new ArgumentNullException(nameof(OfferID));
            if (string.IsNullOrEmpty(OwnerID)) throw new ArgumentNullException(nameof(OwnerID));
            // Only null is rejected here. An empty OfferItemPaxes array passes, and so does an
            // item whose PaxRefs array is empty.
            if (OfferItemPaxes == null) throw new ArgumentNullException(nameof(OfferItemPaxes));

            for (int i = 0; i < OfferItemPaxes.Length; i++)
            {
                // Every exception in this loop uses the array name as the parameter name and puts
                // the element path in the message, so the failing entry can be found. For example,
                // an empty OfferItemID on the third item is reported with index [2].
                if (string.IsNullOrEmpty(OfferItemPaxes[i].OfferItemID)) throw new ArgumentNullException(nameof(OfferItemPaxes), $"{nameof(OfferItemPaxes)}[{i}].{nameof(NdcAcceptReshopFunction.OfferItemPaxes.OfferItemID)} is null or whitespace");
                if (OfferItemPaxes[i].PaxRefs == null) throw new ArgumentNullException(nameof(OfferItemPaxes), $"{nameof(OfferItemPaxes)}[{i}].{nameof(NdcAcceptReshopFunction.OfferItemPaxes.PaxRefs)} is null");

                for (int n = 0; n < OfferItemPaxes[i].PaxRefs.Length; n++)
                {
                    // Both indexes appear in the message, so a bad second reference on the first
                    // item is reported as [0] and [1].
                    if (string.IsNullOrEmpty(OfferItemPaxes[i].PaxRefs[n])) throw new ArgumentNullException(nameof(OfferItemPaxes), $"{nameof(OfferItemPaxes)}[{i}].{nameof(NdcAcceptReshopFunction.OfferItemPaxes.PaxRefs)}[{n}] is null or whitespace");
                }
            }
        }
    }

    /// <summary>
    /// The server side object for the return of createOrder through the EltaTraConnector.
    /// </summary>
    public class CreateOrderModel : ActionViewModel
    {
        /// <summary>
        /// GDS that should be used.
        /// </summary>
        public string Gds { get; set; }

        /// <summary>
        /// PseudoCityCode.
        /// </summary>
        public string Pcc { get; set; }

        /// <summary>
        /// ResponseId has no summary, but ValidateModel still requires it.
        /// </summary>
        public string ResponseId { get; set; }
        
        /// <summary>
        /// Offer should be created.
        /// </summary>
        public IOffer Offer { get; set; }

        /// <summary>
        /// List of passengers information.
        /// </summary>
        public GdsPassengerDto[] Passengers { get; set; }

        /// <summary>
        /// Lock work item ID.
        /// </summary>
        public string WorkItemId { get; set; }

        /// <summary>
        /// Card ID.
        /// </summary>
        public string CardId { get; set; }

        /// <inheritdoc />
        public override void ValidateModel()
        {
            // Base checks run before the property checks below, so a base failure is reported
            // first.
            base.ValidateModel();

            // check property's requirements
            if (Gds.IsEmpty()) throw new ArgumentNullException(nameof(Gds));
            if (string.IsNullOrEmpty(Pcc)) throw new ArgumentNullException(nameof(Pcc));
            if (string.IsNullOrEmpty(ResponseId)) throw new ArgumentNullException(nameof(ResponseId));
            if (Offer == null) throw new ArgumentNullException(nameof(Offer));
            if (Passengers == null) throw new ArgumentNullException(nameof(Passengers));
            // A null list and an empty list raise different exception types. ArgumentNullException
            // derives from ArgumentException, so a handler catching ArgumentException sees both
            // cases, while one catching only ArgumentNullException misses the empty list.
            if (Passengers.Length == 0) throw new ArgumentException("Passenger list is empty.");
            // CardId is not validated and may be left unset.
            if (WorkItemId.IsEmpty()) throw new ArgumentNullException(nameof(WorkItemId));
        }
    }

    /// <summary>
    /// Delete services and seats model.
    /// </summary>
    public class DeleteServicesAndSeatsModel : ActionViewModel
    {
        /// <summary>
        /// GDS that should be used.
        /// </summary>
        public string Gds { get; set; }

        /// <summary>
        /// PseudoCityCode.
        /// </summary>
        public string Pcc { get; set; }

        /// <summary>
        /// PNR has no summary, but ValidateModel requires it.
        /// </summary>
        public string PNR { get; set; }

             
        /// <summary>
        /// The list of the tattoo which should be deleted.
        /// </summary>
        public string[] TattoosToDelete { get; set; }

        /// <summary>
        /// Lock work item ID.
        /// </summary>
        public string WorkItemId { get; set; }

        /// <inheritdoc />
        public override void ValidateModel()
        {
            base.ValidateModel();

            // check property's requirements
            if (Gds.IsEmpty()) throw new ArgumentNullException(nameof(Gds));
            if (string.IsNullOrEmpty(Pcc)) throw new ArgumentNullException(nameof(Pcc));
            if (string.IsNullOrEmpty(PNR)) throw new ArgumentNullException(nameof(PNR));
            if (TattoosToDelete == null) throw new ArgumentNullException(nameof(TattoosToDelete));
            // At least one tattoo is required. The entries themselves are not checked for null or
            // empty values.
            if (TattoosToDelete.Length == 0) throw new ArgumentException("TattoosToDelete list is empty.");
            if (WorkItemId.IsEmpty()) throw new ArgumentNullException(nameof(WorkItemId));
        }
    }

    /// <summary>
    /// The offer price model.
    /// </summary>
    public class OfferPriceModel : ActionViewModel
    {
        /// <summary>
        /// GDS that should be used.
        /// </summary>
        public string Gds { get; set; }

        /// <summary>
        /// PseudoCityCode.
        /// </summary>
        public string Pcc { get; set; }

        public string ResponseId { get; set; }

        /// <summary>
        /// Flights that was selected for pricing.
        /// </summary>
        public TripOfferDto[] TripOffers { get; set; }

        /// <summary>
        /// The list of the passengers.
        /// </summary>
        public GdsPassengerDto[] Passengers { get; set; }

        /// <summary>
        /// Card ID.
        /// </summary>
        public string CardId { get; set; }

        /// <summary>
        /// Lock work item ID.
        /// </summary>
        public string WorkItemId { get; set; }

        /// <inheritdoc />
        public override void ValidateModel()
        {
            // The order matches the other models: base checks first, then each field in turn,
            // stopping at the first failure.
            base.ValidateModel();

            // check property's requirements
            if (Gds.IsEmpty()) throw new ArgumentNullException(nameof(Gds));
            if (Pcc.IsEmpty()) throw new ArgumentNullException(nameof(Pcc));
            if (ResponseId.IsEmpty()) throw new ArgumentNullException(nameof(ResponseId));
            if (TripOffers == null) throw new ArgumentNullException(nameof(TripOffers));
            // TripOffers and Passengers must each hold at least one entry, but their elements are
            // not inspected. CardId is optional.
            if (TripOffers.Length == 0) throw new ArgumentException("OfferTrips list is empty.");
            if (Passengers == null) throw new ArgumentNullException(nameof(Passengers));
            if (Passengers.Length == 0) throw new ArgumentException("Passenger list is empty.");
            if (WorkItemId.IsEmpty()) throw new ArgumentNullException(nameof(WorkItemId));
        }
    }

    /// <summary>
    /// The Offers reqisters from EltaTra.
    /// </summary>
    public class OffersModel : ActionViewModel
    {
        /// <summary>
        /// GDS that should be used.
        /// </summary>
        public string Gds { get; set; }

        /// <summary>
        /// PseudoCityCode.
        /// </summary>
        public string Pcc { get; set; }

        /// <summary>
        /// Flights to be used.
        /// </summary>
        public IFlightDescriptor[] Flights { get; set; }

        /// <summary>
        /// Passengers and Flights are required. The shopping options and CarrierCode below are not
        /// validated and pass through as they are.
        /// </summary>
        public GdsPassengerDto[] Passengers { get; set; }

        public AirShoppingBestPricingOption BestPricing { get; set; }

        public AirShoppingCabinClassOption CabinClass { get; set; }

        public AirShoppingBaggageOption Baggage { get; set; }

        public AirShoppingPriceType PriceType { get; set; }

        public string CarrierCode { get; set; }

        /// <inheritdoc />
        public override void ValidateModel()
        {
            base.ValidateModel();

            // check property's requirements
            if (Gds.IsEmpty()) throw new ArgumentNullException(nameof(Gds));
            if (Pcc.IsEmpty()) throw new ArgumentNullException(nameof(Pcc));
            if (Passengers == null) throw new ArgumentNullException(nameof(Passengers));
            if (Passengers.Length == 0) throw new ArgumentException("Passenger list is empty.");

            // Passengers are checked before Flights, so a request missing both reports Passengers.
            if (Flights == null) throw new ArgumentNullException(nameof(Flights));
            if (Flights.Length == 0) throw new ArgumentException("Flights list is empty.");
        }
    }

    /// <summary>
    /// Add payment information to the specified PNR.
    /// </summary>
    public class PaymentAddModel : ActionViewModel
    {
        /// <summary>
        /// GDS that should be used.
        /// </summary>
        public string Gds { get; set; }

        /// <summary>
        /// PseudoCityCode.
        /// </summary>
        public string Pcc { get; set; }

        /// <summary>
        /// PNR.
        /// </summary>
        public string PNR { get; set; }

        /// <summary>
        /// Card ID.
        /// </summary>
        public string CardId { get; set; }

        /// <summary>
        /// Lock work item ID.
        /// </summary>
        public string WorkItemId { get; set; }

        /// <inheritdoc />
        public override void ValidateModel()
        {
            base.ValidateModel();

            // check property's requirements
            if (Gds.IsEmpty()) throw new ArgumentNullException(nameof(Gds));
            if (Pcc.IsEmpty()) throw new ArgumentNullException(nameof(Pcc));
            if (PNR.IsEmpty()) throw new ArgumentNullException(nameof(PNR));
            // CardId is not validated, so a payment request is accepted without one.
            if (WorkItemId.IsEmpty()) throw new ArgumentNullException(nameof(WorkItemId));
        }
    }

    /// <summary>
    /// Represents the reprice model.
    /// </summary>
    public class RepriceModel : ActionViewModel
    {
        /// <summary>
        /// GDS that should be used.
        /// </summary>
        public string Gds { get; set; }

        /// <summary>
        /// PseudoCityCode.
        /// </summary>
        public string Pcc { get; set; }

        /// <summary>
        /// PNR that should be repriced.
        /// </summary>
        public string PNR { get; set; }

        /// <summary>
        /// Lock work item ID.
        /// </summary>
        public string WorkItemId { get; set; }

        /// <inheritdoc />
        public override void ValidateModel()
        {
            base.ValidateModel();

            // check property's requirements
            if (Gds.IsEmpty()) throw new ArgumentNullException(nameof(Gds));
            if (Pcc.IsEmpty()) throw new ArgumentNullException(nameof(Pcc));
            if (PNR.IsEmpty()) throw new ArgumentNullException(nameof(PNR));
            // These four fields are the only ones a reprice requires.
            if (WorkItemId.IsEmpty()) throw new ArgumentNullException(nameof(WorkItemId));
        }
    }

    /// <summary>
    /// The Offers reqisters from EltaTra.
    /// </summary>
    public class ReshopOffersModel : ActionViewModel
    {
        /// <summary>
        /// GDS that should be used.
        /// </summary>
        public string Gds { get; set; }

        /// <summary>
        /// PseudoCityCode.
        /// </summary>
        public string Pcc { get; set; }

        /// <summary>
        /// PNR for reshop shoppingResponse.
        /// </summary>
        public string Pnr { get; set; }

        /// <summary>
        /// Flights to be used.
        /// </summary>
        public FlightDescriptor[] Flights { get; set; }

        /// <summary>
        /// The shopping options and CarrierCode are optional here, as in OffersModel.
        /// </summary>
        public AirShoppingBestPricingOption BestPricing { get; set; }

        public AirShoppingCabinClassOption CabinClass { get; set; }

        public AirShoppingBaggageOption Baggage { get; set; }

        public AirShoppingPriceType PriceType { get; set; }

        public string CarrierCode { get; set; }

        /// <summary>
        /// Lock work item ID.
        /// </summary>
        public string WorkItemId { get; set; }

        /// <inheritdoc />
        public override void ValidateModel()
        {
            base.ValidateModel();

            // check property's requirements
            if (Gds.IsEmpty()) throw new ArgumentNullException(nameof(Gds));
            if (Pcc.IsEmpty()) throw new ArgumentNullException(nameof(Pcc));
            // WorkItemId is declared but is not among the required fields of this model, unlike
            // most models in this file.
            if (Pnr.IsEmpty()) throw new ArgumentNullException(nameof(Pnr));

            if (Flights == null) throw new ArgumentNullException(nameof(Flights));
            if (Flights.Length == 0) throw new ArgumentException("Flights list is empty.");
        }
    }

    /// <summary>
    /// Only Gds, Pcc, Pnr and WorkItemId are required for this reshop request.
    /// </summary>
    public class ReshopOrderModel : ActionViewModel
    {
        /// <summary>
        /// GDS that should be used.
        /// </summary>
        public string Gds { get; set; }

        /// <summary>
        /// PseudoCityCode.
        /// </summary>
        public string Pcc { get; set; }

        public string Pnr { get; set; }

        /// <summary>
        /// OriginDestinations, autoExch, WorkbenchId, Owner and OfferID are not validated. autoExch
        /// is false when the request does not supply it.
        /// </summary>
        public OriginDestination[] OriginDestinations { get; set; }

        public bool autoExch { get; set; }

        public string WorkItemId{ get; set; }
        public string WorkbenchId { get; set; }
        public string Owner { get; set; }
        public string OfferID { get; set; }

        /// <exception cref="ArgumentNullException"></exception>
        public override void ValidateModel()
        {
            base.ValidateModel();

            if (Gds.IsEmpty()) throw new ArgumentNullException(nameof(Gds));
            if (string.IsNullOrEmpty(Pcc)) throw new ArgumentNullException(nameof(Pcc));
            if (string.IsNullOrEmpty(Pnr)) throw new ArgumentNullException(nameof(Pnr));
            if (WorkItemId.IsEmpty()) throw new ArgumentNullException(nameof(WorkItemId));
        }

        /// <summary>
        /// ValidateModel does not cover the nested types, so any of their fields may be missing.
        /// </summary>
        public class OriginDestination
        {
            public int Number { get; set; }
            public string? ComposedHeader { get; set; }
            public string? TotalPrice { get; set; }
            public Segment[] Segments { get; set; }
        }
        public class Segment
        {
            public string? DepartureCode { get; set; }
            /// <summary>
            /// DepartureDate is a non-nullable DateTime, so a segment supplied without a date holds
            /// DateTime.MinValue rather than null.
            /// </summary>
            public DateTime DepartureDate { get; set; }
            public string? DepartureTime { get; set; }
            public string? ArrivalCode { get; set; }
            public string? FlightNumber { get; set; }
            public string? Carrier { get; set; }
            public string? BoardingClass { get; set; }
            public AirShoppingCabinClassOption CabinClass { get; set; }
            public string? BrandCode { get; set; }
            public string? BrandName { get; set; }
            public FareBasis[] FareBasises { get; set; }
        }
        public class FareBasis
        {
            public string? PaxType { get; set; }
            public string? Code { get; set; }
            public string? TicketDesignator { get; set; }
        }
    }

    /// <summary>
    /// Add seat(s) to the specified PNR.
    /// </summary>
    public class SeatsAddModel : ActionViewModel
    {
        /// <summary>
        /// GDS that should be used.
        /// </summary>
        public string Gds { get; set; }

        /// <summary>
        /// PseudoCityCode.
        /// </summary>
        public string Pcc { get; set; }

        /// <summary>
        /// ShoppingResponseID, OfferID and OwnerID have no summary, but all of them are required.
        /// </summary>
        public string ShoppingResponseID { get; set; }

        /// <summary>
        /// PNR.
        /// </summary>
        public string PNR { get; set; }

        /// <summary>
        /// The list of passengers.
        /// </summary>
        public GdsPassengerDto[] Passengers { get; set; }

        public string OfferID { get; set; }

        public string OwnerID { get; set; }

        /// <summary>
        /// The list of seats to be added.
        /// </summary>
        public NdcSeatAvailabilityResult.SeatOffer[] Seats { get; set; }

        /// <summary>
        /// Lock work item ID.
        /// </summary>
        public string WorkItemId { get; set; }

        /// <inheritdoc />
        public override void ValidateModel()
        {
            base.ValidateModel();

            // check property's requirements
            if (Gds.IsEmpty()) throw new ArgumentNullException(nameof(Gds));
            if (Pcc.IsEmpty()) throw new ArgumentNullException(nameof(Pcc));
            if (ShoppingResponseID.IsEmpty()) throw new ArgumentNullException(nameof(ShoppingResponseID));
            if (PNR.IsEmpty()) throw new ArgumentNullException(nameof(PNR));
            if (OfferID.IsEmpty()) throw new ArgumentNullException(nameof(OfferID));
            if (OwnerID.IsEmpty()) throw new ArgumentNullException(nameof(OwnerID));
            if (Passengers == null) throw new ArgumentNullException(nameof(Passengers));
            if (Passengers.Length == 0) throw new ArgumentException("Passenger list is empty.");
            if (WorkItemId.IsEmpty()) throw new ArgumentNullException(nameof(WorkItemId));
            // Seats is iterated without a null check, so callers must send an array, which may be
            // empty. Every entry must have a Seat whose Offers array is present and empty, and the
            // first non-empty one throws.
            foreach (var item in Seats)
            {
                if (item.Seat.Offers.Length != 0) throw new ArgumentException("Seats[]/Seat.Offers[] sould be empty empty.");
            }
        }
    }

    /// <summary>
    /// Start purchase of seat(s) with the specified "order ID".
    /// </summary>
    public class SeatsRequestModel : ActionViewModel
    {
        /// <summary>
        /// GDS that should be used.
        /// </summary>
        public string Gds { get; set; }

        /// <summary>
        /// PseudoCityCode.
        /// </summary>
        public string Pcc { get; set; }

        /// <summary>
        /// The list of passengers.
        /// </summary>
        public GdsPassengerDto[] Passengers { get; set; }

        /// <summary>
        /// Order ID.
        /// </summary>
        public string OrderID { get; set; }

        /// <summary>
        /// PNR.
        /// </summary>
        public string Pnr { get; set; }

        /// <summary>
        /// Order owner.
        /// </summary>
        public string OrderOwner { get; set; }

        /// <summary>
        /// Lock work item ID.
        /// </summary>
        public string WorkItemId { get; set; }

        /// <inheritdoc />
        public override void ValidateModel()
        {
            base.ValidateModel();

            // check property's requirements
            if (Gds.IsEmpty()) throw new ArgumentNullException(nameof(Gds));
            if (Pcc.IsEmpty()) throw new ArgumentNullException(nameof(Pcc));
            if (Passengers == null) throw new ArgumentNullException(nameof(Passengers));
            if (Passengers.Length == 0) throw new ArgumentException("Passenger list is empty.");
            if (OrderID.IsEmpty()) throw new ArgumentNullException(nameof(OrderID));
            if (Pnr.IsEmpty()) throw new ArgumentNullException(nameof(Pnr));
            if (OrderOwner.IsEmpty()) throw new ArgumentNullException(nameof(OrderOwner));
            // This model requires OrderID, Pnr and the order owner together.
            if (WorkItemId.IsEmpty()) throw new ArgumentNullException(nameof(WorkItemId));
        }
    }

    /// <summary>
    /// Add service(s) to the specified PNR.
    /// </summary>
    public class ServicesAddModel : ActionViewModel
    {
        /// <summary>
        /// GDS that should be used.
        /// </summary>
        public string Gds { get; set; }

        /// <summary>
        /// PseudoCityCode.
        /// </summary>
        public string Pcc { get; set; }

        /// <summary>
        /// ShoppingResponseID, OfferID and OwnerID are required even though they carry no summary.
        /// </summary>
        public string ShoppingResponseID { get; set; }

        /// <summary>
        /// PNR.
        /// </summary>
        public string PNR { get; set; }

        /// <summary>
        /// The list of passengers.
        /// </summary>
        public GdsPassengerDto[] Passengers { get; set; }

        public string OfferID { get; set; }

        public string OwnerID { get; set; }

        /// <summary>
        /// The list of services to be added.
        /// </summary>
        public NdcServiceListResult.ServiceOffer[] Services { get; set; }

        /// <summary>
        /// Lock work item ID.
        /// </summary>
        public string WorkItemId { get; set; }

        /// <inheritdoc />
        public override void ValidateModel()
        {
            base.ValidateModel();

            // check property's requirements
            if (Gds.IsEmpty()) throw new ArgumentNullException(nameof(Gds));
            if (Pcc.IsEmpty()) throw new ArgumentNullException(nameof(Pcc));
            if (ShoppingResponseID.IsEmpty()) throw new ArgumentNullException(nameof(ShoppingResponseID));
            if (PNR.IsEmpty()) throw new ArgumentNullException(nameof(PNR));
            if (OfferID.IsEmpty()) throw new ArgumentNullException(nameof(OfferID));
            if (OwnerID.IsEmpty()) throw new ArgumentNullException(nameof(OwnerID));
            if (Passengers == null) throw new ArgumentNullException(nameof(Passengers));
            if (Passengers.Length == 0) throw new ArgumentException("Passenger list is empty.");
            // Services is not inspected. Unlike the seats in SeatsAddModel, its entries have no
            // per-entry rule.
            if (WorkItemId.IsEmpty()) throw new ArgumentNullException(nameof(WorkItemId));
        }
    }

    /// <summary>
    /// Start purchase of service(s) with the specified "order ID".
    /// </summary>
    public class ServicesRequestModel : ActionViewModel
    {
        /// <summary>
        /// GDS that should be used.
        /// </summary>
        public string Gds { get; set; }

        /// <summary>
        /// PseudoCityCode.
        /// </summary>
        public string Pcc { get; set; }

        /// <summary>
        /// The list of passengers.
        /// </summary>
        public GdsPassengerDto[] Passengers { get; set; }

        /// <summary>
        /// Order ID.
        /// </summary>
        public string OrderID { get; set; }

        /// <summary>
        /// PNR.
        /// </summary>
        public string Pnr { get; set; }

        /// <summary>
        /// Order owner.
        /// </summary>
        public string OrderOwner { get; set; }

        /// <summary>
        /// Card ID.
        /// </summary>
        public string CardId { get; set; }

        /// <summary>
        /// Lock work item ID.
        /// </summary>
        public string WorkItemId { get; set; }

        /// <inheritdoc />
        public override void ValidateModel()
        {
            base.ValidateModel();

            // check property's requirements
            if (Gds.IsEmpty()) throw new ArgumentNullException(nameof(Gds));
            if (Pcc.IsEmpty()) throw new ArgumentNullException(nameof(Pcc));
            if (Passengers == null) throw new ArgumentNullException(nameof(Passengers));
            if (Passengers.Length == 0) throw new ArgumentException("Passenger list is empty.");
            if (OrderID.IsEmpty()) throw new ArgumentNullException(nameof(OrderID));
            if (Pnr.IsEmpty()) throw new ArgumentNullException(nameof(Pnr));
            if (OrderOwner.IsEmpty()) throw new ArgumentNullException(nameof(OrderOwner));
            // CardId is optional here.
            if (WorkItemId.IsEmpty()) throw new ArgumentNullException(nameof(WorkItemId));
        }
    }

    /// <summary>
    /// Add service(s) and seat(s) to the specified PNR.
    /// </summary>
    public class ServicesSeatsAddModel : ActionViewModel
    {
        /// <summary>
        /// GDS that should be used.
        /// </summary>
        public string Gds { get; set; }

        /// <summary>
        /// PseudoCityCode.
        /// </summary>
        public string Pcc { get; set; }

        /// <summary>
        /// PNR.
        /// </summary>
        public string PNR { get; set; }

        /// <summary>
        /// The list of passengers.
        /// </summary>
        public GdsPassengerDto[] Passengers { get; set; }

        /// <summary>
        /// The seat and service identifiers default to null and are never checked, so either group
        /// may be left unset.
        /// </summary>
        public string? SeatsResponseID { get; set; } = null;

        public string? SeatsOfferID { get; set; } = null;

        public string? SeatsOwnerID { get; set; } = null;

        /// <summary>
        /// The list of seats to be added.
        /// </summary>
        public NdcSeatAvailabilityResult.SeatOffer[] Seats { get; set; }

        public string? ServiceResponseID { get; set; } = null;

        public string? ServiceOfferID { get; set; } = null;

        public string? ServiceOwnerID { get; set; } = null;

        /// <summary>
        /// The list of services to be added.
        /// </summary>
        public NdcServiceListResult.ServiceOffer[] Services { get; set; }

        /// <summary>
        /// Lock work item ID.
        /// </summary>
        public string WorkItemId { get; set; }

        /// <inheritdoc />
        public override void ValidateModel()
        {
            base.ValidateModel();

            // check property's requirements
            if (Gds.IsEmpty()) throw new ArgumentNullException(nameof(Gds));
            if (Pcc.IsEmpty()) throw new ArgumentNullException(nameof(Pcc));
            if (PNR.IsEmpty()) throw new ArgumentNullException(nameof(PNR));
            if (Passengers == null) throw new ArgumentNullException(nameof(Passengers));
            if (Passengers.Length == 0) throw new ArgumentException("Passenger list is empty.");
            if (WorkItemId.IsEmpty()) throw new ArgumentNullException(nameof(WorkItemId));
            // Seats follows the same rule as in SeatsAddModel: it must be an array, and every
            // Seat.Offers must be empty. Services receives no check.
            foreach (var item in Seats)
            {
                if (item.Seat.Offers.Length != 0) throw new ArgumentException("Seats[]/Seat.Offers[] sould be empty empty.");
            }
        }
    }

    /// <summary>
    /// Start purchase of service(s) and seat(s) with the specified "order ID".
    /// </summary>
    public class ServicesSeatsRequestModel : ActionViewModel
    {
        /// <summary>
        /// GDS that should be used.
        /// </summary>
        public string Gds { get; set; }

        /// <summary>
        /// PseudoCityCode.
        /// </summary>
        public string Pcc { get; set; }

        /// <summary>
        /// The list of passengers.
        /// </summary>
        public GdsPassengerDto[] Passengers { get; set; }

        /// <summary>
        /// Order ID.
        /// </summary>
        public string OrderID { get; set; }

        /// <summary>
        /// Order owner.
        /// </summary>
        public string OrderOwner { get; set; }

        /// <summary>
        /// Card ID.
        /// </summary>
        public string CardId { get; set; }

        /// <summary>
        /// Lock work item ID.
        /// </summary>
        public string WorkItemId { get; set; }

        /// <inheritdoc />
        public override void ValidateModel()
        {
            base.ValidateModel();

            // check property's requirements
            if (Gds.IsEmpty()) throw new ArgumentNullException(nameof(Gds));
            if (Pcc.IsEmpty()) throw new ArgumentNullException(nameof(Pcc));
            if (Passengers == null) throw new ArgumentNullException(nameof(Passengers));
            if (Passengers.Length == 0) throw new ArgumentException("Passenger list is empty.");
            // This model has no Pnr. OrderID and OrderOwner are its required order fields.
            if (OrderID.IsEmpty()) throw new ArgumentNullException(nameof(OrderID));
            if (OrderOwner.IsEmpty()) throw new ArgumentNullException(nameof(OrderOwner));
            if (WorkItemId.IsEmpty()) throw new ArgumentNullException(nameof(WorkItemId));
        }
    }
}
