/*
 * One flight segment: departure, arrival, class of service, equipment, detail, and marketing and
 * operating carriers, plus yes/no indicators. Each indicator bool pairs with a Specified flag
 * telling whether it was sent, because false alone cannot mean absent.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IListOfFlightSegmentType {
        IFlightArrivalType Arrival { get; }
        IFlightCOS_CoreType ClassOfService { get; }
        bool ConnectInd { get; set; }
        bool ConnectIndSpecified { get; set; }
        IFlightDepartureType Departure { get; }
        bool ElectronicTicketInd { get; set; }
        bool ElectronicTicketIndSpecified { get; set; }
        IAircraftSummaryType Equipment { get; }
        IFlightDetailType FlightDetail { get; }
        IMarketingCarrierFlightType MarketingCarrier { get; }
        IOperatingCarrierFlightType OperatingCarrier { get; }
        string refs { get; set; }
        bool SecureFlight { get; set; }
        bool SecureFlightSpecified { get; set; }
        /// <summary>
        /// Key by which this segment is identified within the segment list.
        /// </summary>
        string SegmentKey { get; set; }
        bool TicketlessInd { get; set; }
        bool TicketlessIndSpecified { get; set; }
    }
}
