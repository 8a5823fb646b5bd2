#nullable enable
#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.Buildfromcatalogofferings;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers
{
    /// <summary>
    /// Builds the request URL for the {reservationResource_Identifier}/offers endpoints.
    /// Provides operations to manage the offers property.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OffersRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Provides operations to call the buildfromcatalogofferings method.
        /// </summary>
        public global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.Buildfromcatalogofferings.BuildfromcatalogofferingsRequestBuilder Buildfromcatalogofferings
        {
            // Each access builds a new child builder over the same path parameters, so the
            // reservation identifier set on this builder carries into the
            // buildfromcatalogofferings URL. The child template has no offerTypeENUM query part,
            // so a filter set here does not reach that call.
            get => new global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.Buildfromcatalogofferings.BuildfromcatalogofferingsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.OffersRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public OffersRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/offer/reservationworkbench/{ReservationResource_Identifier}/offers{?offerTypeENUM*}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.OffersRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public OffersRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/offer/reservationworkbench/{ReservationResource_Identifier}/offers{?offerTypeENUM*}", rawUrl)
        {
        }
        /// <summary>
        /// OfferCollection {
        /// "OffersCollection": [
        /// {
        /// "VendorLocator": "string",
        /// "SupplierLocatorCode": "string",
        /// "OfferTypeENUM": "Air",
        /// "OfferID": "string",
        /// "TotalPrice": 0.0,
        /// "OfferCurrency": "string",
        /// "ValidatingCarrier": "string",
        /// "OfferItems": [],
        /// "DataLists": [],
        /// "TravelPhase": {
        /// "TravelPhaseEnum": "None",
        /// "PhaseCode": "string",
        /// "EquipmentCode": "string",
        /// "Cabin": {
        /// "CabinEnum": "Economy",
        /// "Code": "string",
        /// "Name": "string",
        /// "CategoryEnum": "Premium",
        /// "Amenities": ""
        /// },
        /// "Fare": {
        /// "Code": "string",
        /// "ClassOfService": "string"
        /// },
        /// "Departure": {
        /// "OfferLocationTypeENUM": "Airport",
        /// "Code": "string",
        /// "ChangeOfDayENUM": 0,
        /// "DepartureDateTime": "string",
        /// "DepartureDateTimeDetails": "",
        /// "DestinationInstructionsCode": "string",
        /// "LocationTime": {
        /// "LocationTimeIndicatorENUM": "Domestic",
        /// "LocationTimeLiteral": "string",
        /// "LocationTimeName": "string"
        /// },
        /// "ReportingAirportInd": true
        /// },
        /// "Arrival": {
        /// "OfferLocationTypeENUM": "Airport",
        /// "Code": "string",
        /// "ChangeOfDayENUM": 0,
        /// "ArrivalDateTime": "string",
        /// "ArrivalDateTimeDetails": "string"
        /// },
        /// "PriceClass": {
        /// "PricingClassSource": "Passenger",
        /// "PriceClassName": "string",
        /// "FareComponentsType": "Tour",
        /// "AssumedInd": true
        /// },
        /// "DisclosureCarrier": {
        /// "Code": "string",
        /// "MarketingName": "string"
        /// },
        /// "FlightDetailsKeys": [],
        /// "FlightDetailsRefKeys": [],
        /// "OperatingCarrier": {
        /// "Code": "string",
        /// "FlightNumber": "string"
        /// },
        /// "MarketingCarrier": {
        /// "Code": "string",
        /// "FlightNumber": "string"
        /// }
        /// },
        /// "ChangeCodePolicies": []
        /// }
        /// ],
        /// "Errors": [
        /// {
        /// "Source": "BadRequest",
        /// "Type": "UnableToProcess",
        /// "Code": "string",
        /// "Timestamp": 0,
        /// "TransactionId": "string",
        /// "Trace": "string",
        /// "Message": "string",
        /// "Value": "false"
        /// }
        /// ],
        /// "Warnings": [
        /// {
        /// "Source": "BadRequest",
        /// "Type": "UnableToProcess",
        /// "Code": "string",
        /// "Timestamp": 0,
        /// "TransactionId": "string",
        /// "Trace": "string",
        /// "Message": "string",
        /// "Value": "string"
        /// }
        /// ],
        /// "TraceId": "string"
        /// }.
        /// </summary>
        /// <param name="body"> The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.ExchangeOfferListResponseWrapper"/></returns>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ExchangeOfferListResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.ExchangeOfferListResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.Offer body, Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.OffersRequestBuilder.OffersRequestBuilderPostQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // The null check runs before any request is built, so a missing body fails at once
            // with ArgumentNullException and nothing is sent.
            if(body == null) throw new ArgumentNullException(nameof(body));
            // Building the request goes through ToPostRequestInformation, so the body, headers and
            // query parameters are the same whether the caller sends now or builds the request to
            // send later.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Status codes listed in the map are turned into typed error objects and thrown. 400
            // to 404 and 500 share ErrorResponseWrapper, while 503 has its own type, so a handler
            // that catches only ErrorResponseWrapper will not see a 503. A code missing from the
            // map falls to the adapter's default error handling.
            return 
                await this.RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.ExchangeOfferListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.ExchangeOfferListResponseWrapper.CreateFromDiscriminatorValue, new Dictionary<string, ParsableFactory<IParsable>>{
                    {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"503", global::FenvaTo.RestClient.Models.ExchangeOfferListResponseWrapper503Error.CreateFromDiscriminatorValue},
                }, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// OfferCollection {
        /// "OffersCollection": [
        /// {
        /// "VendorLocator": "string",
        /// "SupplierLocatorCode": "string",
        /// "OfferTypeENUM": "Air",
        /// "OfferID": "string",
        /// "TotalPrice": 0.0,
        /// "OfferCurrency": "string",
        /// "ValidatingCarrier": "string",
        /// "OfferItems": [],
        /// "DataLists": [],
        /// "TravelPhase": {
        /// "TravelPhaseEnum": "None",
        /// "PhaseCode": "string",
        /// "EquipmentCode": "string",
        /// "Cabin": {
        /// "CabinEnum": "Economy",
        /// "Code": "string",
        /// "Name": "string",
        /// "CategoryEnum": "Premium",
        /// "Amenities": ""
        /// },
        /// "Fare": {
        /// "Code": "string",
        /// "ClassOfService": "string"
        /// },
        /// "Departure": {
        /// "OfferLocationTypeENUM": "Airport",
        /// "Code": "string",
        /// "ChangeOfDayENUM": 0,
        /// "DepartureDateTime": "string",
        /// "DepartureDateTimeDetails": "",
        /// "DestinationInstructionsCode": "string",
        /// "LocationTime": {
        /// "LocationTimeIndicatorENUM": "Domestic",
        /// "LocationTimeLiteral": "string",
        /// "LocationTimeName": "string"
        /// },
        /// "ReportingAirportInd": true
        /// },
        /// "Arrival": {
        /// "OfferLocationTypeENUM": "Airport",
        /// "Code": "string",
        /// "ChangeOfDayENUM": 0,
        /// "ArrivalDateTime": "string",
        /// "ArrivalDateTimeDetails": "string"
        /// },
        /// "PriceClass": {
        /// "PricingClassSource": "Passenger",
        /// "PriceClassName": "string",
        /// "FareComponentsType": "Tour",
        /// "AssumedInd": true
        /// },
        /// "DisclosureCarrier": {
        /// "Code": "string",
        /// "MarketingName": "string"
        /// },
        /// "FlightDetailsKeys": [],
        /// "FlightDetailsRefKeys": [],
        /// "OperatingCarrier": {
        /// "Code": "string",
        /// "FlightNumber": "string"
        /// },
        /// "MarketingCarrier": {
        /// "Code": "string",
        /// "FlightNumber": "string"
        /// }
        /// },
        /// "ChangeCodePolicies": []
        /// }
        /// ],
        /// "Errors": [
        /// {
        /// "Source": "BadRequest",
        /// "Type": "UnableToProcess",
        /// "Code": "string",
        /// "Timestamp": 0,
        /// "TransactionId": "string",
        /// "Trace": "string",
        /// "Message": "string",
        /// "Value": "false"
        /// }
        /// ],
        /// "Warnings": [
        /// {
        /// "Source": "BadRequest",
        /// "Type": "UnableToProcess",
        /// "Code": "string",
        /// "Timestamp": 0,
        /// "TransactionId": "string",
        /// "Trace": "string",
        /// "Message": "string",
        /// "Value": "string"
        /// }
        /// ],
        /// "TraceId": "string"
        /// }.
        /// </summary>
        /// <param name="body"> The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.Offer body, Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.OffersRequestBuilder.OffersRequestBuilderPostQueryParameters>>? requestConfiguration = default)
        {
            // This check repeats the one in PostAsync because this method is public and can be
            // called directly to build a request without sending it.
            if(body == null) throw new ArgumentNullException(nameof(body));
            // The URL template carries {?offerTypeENUM*}. The query parameter appears only when
            // the configuration sets it, and without it the service gets no type filter.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Configuration is applied before the fixed headers are added. Because TryAdd does not
            // replace an existing entry, an Accept header supplied by the caller wins over the
            // default.
            requestInfo.Configure(requestConfiguration);
            // TryAdd keeps an Accept value already set through requestConfiguration; the JSON
            // default is used only when none is present.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized as JSON through the adapter's serializer, so serialization
            // fails if no JSON writer is registered for application/json.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.OffersRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.OffersRequestBuilder WithUrl(string rawUrl)
        {
            // The raw URL replaces the template and the stored path parameters, so a reservation
            // identifier or offer type set earlier no longer applies to the new builder.
            return new global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.OffersRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class OffersRequestBuilderPostRequestConfiguration : RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.OffersRequestBuilder.OffersRequestBuilderPostQueryParameters>
        {
        }
        /// <summary>
        /// OfferCollection {
        /// "OffersCollection": [
        /// {
        /// "VendorLocator": "string",
        /// "SupplierLocatorCode": "string",
        /// "OfferTypeENUM": "Air",
        /// "OfferID": "string",
        /// "TotalPrice": 0.0,
        /// "OfferCurrency": "string",
        /// "ValidatingCarrier": "string",
        /// "OfferItems": [],
        /// "DataLists": [],
        /// "TravelPhase": {
        /// "TravelPhaseEnum": "None",
        /// "PhaseCode": "string",
        /// "EquipmentCode": "string",
        /// "Cabin": {
        /// "CabinEnum": "Economy",
        /// "Code": "string",
        /// "Name": "string",
        /// "CategoryEnum": "Premium",
        /// "Amenities": ""
        /// },
        /// "Fare": {
        /// "Code": "string",
        /// "ClassOfService": "string"
        /// },
        /// "Departure": {
        /// "OfferLocationTypeENUM": "Airport",
        /// "Code": "string",
        /// "ChangeOfDayENUM": 0,
        /// "DepartureDateTime": "string",
        /// "DepartureDateTimeDetails": "",
        /// "DestinationInstructionsCode": "string",
        /// "LocationTime": {
        /// "LocationTimeIndicatorENUM": "Domestic",
        /// "LocationTimeLiteral": "string",
        /// "LocationTimeName": "string"
        /// },
        /// "ReportingAirportInd": true
        /// },
        /// "Arrival": {
        /// "OfferLocationTypeENUM": "Airport",
        /// "Code": "string",
        /// "ChangeOfDayENUM": 0,
        /// "ArrivalDateTime": "string",
        /// "ArrivalDateTimeDetails": "string"
        /// },
        /// "PriceClass": {
        /// "PricingClassSource": "Passenger",
        /// "PriceClassName": "string",
        /// "FareComponentsType": "Tour",
        /// "AssumedInd": true
        /// },
        /// "DisclosureCarrier": {
        /// "Code": "string",
        /// "MarketingName": "string"
        /// },
        /// "FlightDetailsKeys": [],
        /// "FlightDetailsRefKeys": [],
        /// "OperatingCarrier": {
        /// "Code": "string",
        /// "FlightNumber": "string"
        /// },
        /// "MarketingCarrier": {
        /// "Code": "string",
        /// "FlightNumber": "string"
        /// }
        /// },
        /// "ChangeCodePolicies": []
        /// }
        /// ],
        /// "Errors": [
        /// {
        /// "Source": "BadRequest",
        /// "Type": "UnableToProcess",
        /// "Code": "string",
        /// "Timestamp": 0,
        /// "TransactionId": "string",
        /// "Trace": "string",
        /// "Message": "string",
        /// "Value": "false"
        /// }
        /// ],
        /// "Warnings": [
        /// {
        /// "Source": "BadRequest",
        /// "Type": "UnableToProcess",
        /// "Code": "string",
        /// "Timestamp": 0,
        /// "TransactionId": "string",
        /// "Trace": "string",
        /// "Message": "string",
        /// "Value": "string"
        /// }
        /// ],
        /// "TraceId": "string"
        /// } offerTypeENUM offerTypeENUM  to filter on particular offer type
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class OffersRequestBuilderPostQueryParameters 
        {
            /// <summary>
            /// OfferCollection {
            /// "OffersCollection": [
            /// {
            /// "VendorLocator": "string",
            /// "SupplierLocatorCode": "string",
            /// "OfferTypeENUM": "Air",
            /// "OfferID": "string",
            /// "TotalPrice": 0.0,
            /// "OfferCurrency": "string",
            /// "ValidatingCarrier": "string",
            /// "OfferItems": [],
            /// "DataLists": [],
            /// "TravelPhase": {
            /// "TravelPhaseEnum": "None",
            /// "PhaseCode": "string",
            /// "EquipmentCode": "string",
            /// "Cabin": {
            /// "CabinEnum": "Economy",
            /// "Code": "string",
            /// "Name": "string",
            /// "CategoryEnum": "Premium",
            /// "Amenities": ""
            /// },
            /// "Fare": {
            /// "Code": "string",
            /// "ClassOfService": "string"
            /// },
            /// "Departure": {
            /// "OfferLocationTypeENUM": "Airport",
            /// "Code": "string",
            /// "ChangeOfDayENUM": 0,
            /// "DepartureDateTime": "string",
            /// "DepartureDateTimeDetails": "",
            /// "DestinationInstructionsCode": "string",
            /// "LocationTime": {
            /// "LocationTimeIndicatorENUM": "Domestic",
            /// "LocationTimeLiteral": "string",
            /// "LocationTimeName": "string"
            /// },
            /// "ReportingAirportInd": true
            /// },
            /// "Arrival": {
            /// "OfferLocationTypeENUM": "Airport",
            /// "Code": "string",
            /// "ChangeOfDayENUM": 0,
            /// "ArrivalDateTime": "string",
            /// "ArrivalDateTimeDetails": "string"
            /// },
            /// "PriceClass": {
            /// "PricingClassSource": "Passenger",
            /// "PriceClassName": "string",
            /// "FareComponentsType": "Tour",
            /// "AssumedInd": true
            /// },
            /// "DisclosureCarrier": {
            /// "Code": "string",
            /// "MarketingName": "string"
            /// },
            /// "FlightDetailsKeys": [],
            /// "FlightDetailsRefKeys": [],
            /// "OperatingCarrier": {
            /// "Code": "string",
            /// "FlightNumber": "string"
            /// },
            /// "MarketingCarrier": {
            /// "Code": "string",
            /// "FlightNumber": "string"
            /// }
            /// },
            /// "ChangeCodePolicies": []
            /// }
            /// ],
            /// "Errors": [
            /// {
            /// "Source": "BadRequest",
            /// "Type": "UnableToProcess",
            /// "Code": "string",
            /// "Timestamp": 0,
            /// "TransactionId": "string",
            /// "Trace": "string",
            /// "Message": "string",
            /// "Value": "false"
            /// }
            /// ],
            /// "Warnings": [
            /// {
            /// "Source": "BadRequest",
            /// "Type": "UnableToProcess",
            /// "Code": "string",
            /// "Timestamp": 0,
            /// "TransactionId": "string",
            /// "Trace": "string",
            /// "Message": "string",
            /// "Value": "string"
            /// }
            /// ],
            /// "TraceId": "string"
            /// } offerTypeENUM offerTypeENUM  to filter on particular offer type
            /// </summary>
            [Obsolete("This property is deprecated, use OfferTypeENUMAsOfferTypeENUM instead")]
            [QueryParameter("offerTypeENUM")]
            public string? OfferTypeENUM { get; set; }
            /// <summary>
            /// OfferCollection {
            /// "OffersCollection": [
            /// {
            /// "VendorLocator": "string",
            /// "SupplierLocatorCode": "string",
            /// "OfferTypeENUM": "Air",
            /// "OfferID": "string",
            /// "TotalPrice": 0.0,
            /// "OfferCurrency": "string",
            /// "ValidatingCarrier": "string",
            /// "OfferItems": [],
            /// "DataLists": [],
            /// "TravelPhase": {
            /// "TravelPhaseEnum": "None",
            /// "PhaseCode": "string",
            /// "EquipmentCode": "string",
            /// "Cabin": {
            /// "CabinEnum": "Economy",
            /// "Code": "string",
            /// "Name": "string",
            /// "CategoryEnum": "Premium",
            /// "Amenities": ""
            /// },
            /// "Fare": {
            /// "Code": "string",
            /// "ClassOfService": "string"
            /// },
            /// "Departure": {
            /// "OfferLocationTypeENUM": "Airport",
            /// "Code": "string",
            /// "ChangeOfDayENUM": 0,
            /// "DepartureDateTime": "string",
            /// "DepartureDateTimeDetails": "",
            /// "DestinationInstructionsCode": "string",
            /// "LocationTime": {
            /// "LocationTimeIndicatorENUM": "Domestic",
            /// "LocationTimeLiteral": "string",
            /// "LocationTimeName": "string"
            /// },
            /// "ReportingAirportInd": true
            /// },
            /// "Arrival": {
            /// "OfferLocationTypeENUM": "Airport",
            /// "Code": "string",
            /// "ChangeOfDayENUM": 0,
            /// "ArrivalDateTime": "string",
            /// "ArrivalDateTimeDetails": "string"
            /// },
            /// "PriceClass": {
            /// "PricingClassSource": "Passenger",
            /// "PriceClassName": "string",
            /// "FareComponentsType": "Tour",
            /// "AssumedInd": true
            /// },
            /// "DisclosureCarrier": {
            /// "Code": "string",
            /// "MarketingName": "string"
            /// },
            /// "FlightDetailsKeys": [],
            /// "FlightDetailsRefKeys": [],
            /// "OperatingCarrier": {
            /// "Code": "string",
            /// "FlightNumber": "string"
            /// },
            /// "MarketingCarrier": {
            /// "Code": "string",
            /// "FlightNumber": "string"
            /// }
            /// },
            /// "ChangeCodePolicies": []
            /// }
            /// ],
            /// "Errors": [
            /// {
            /// "Source": "BadRequest",
            /// "Type": "UnableToProcess",
            /// "Code": "string",
            /// "Timestamp": 0,
            /// "TransactionId": "string",
            /// "Trace": "string",
            /// "Message": "string",
            /// "Value": "false"
            /// }
            /// ],
            /// "Warnings": [
            /// {
            /// "Source": "BadRequest",
            /// "Type": "UnableToProcess",
            /// "Code": "string",
            /// "Timestamp": 0,
            /// "TransactionId": "string",
            /// "Trace": "string",
            /// "Message": "string",
            /// "Value": "string"
            /// }
            /// ],
            /// "TraceId": "string"
            /// } offerTypeENUM offerTypeENUM 
            /// </summary>
            [QueryParameter("offerTypeENUM")]
            public global::FenvaTo.RestClient.Models.OfferTypeENUM? OfferTypeENUMAsOfferTypeENUM { get; set; }
        }
    }
}
#pragma warning restore CS0618
