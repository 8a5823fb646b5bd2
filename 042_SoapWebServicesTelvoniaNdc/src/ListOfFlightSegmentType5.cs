namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfFlightSegmentType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfFlightSegmentType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    public class ListOfFlightSegmentType5 : IListOfFlightSegmentType
    {

        private Departure6 departureField;

        private Arrival6 arrivalField;

        private MarketingCarrierFlightType5 marketingCarrierField;

        private ListOfFlightSegmentTypeOperatingCarrier5 operatingCarrierField;

        private Equipment6 equipmentField;

        private ClassOfService6 classOfServiceField;

        private FlightDetailType5 flightDetailField;

        private OnTimePerformance6 onTimePerformanceField;

        private ListOfFlightSegmentTypeSettlement5 settlementField;

        private string refsField;

        private string segmentKeyField;

        private bool connectIndField;

        private bool connectIndFieldSpecified;

        private bool electronicTicketIndField;

        private bool electronicTicketIndFieldSpecified;

        private bool ticketlessIndField;

        private bool ticketlessIndFieldSpecified;

        private bool secureFlightField;

        private bool secureFlightFieldSpecified;

        public Departure6 Departure
        {
            get
            {
                return departureField;
            }
            set
            {
                departureField = value;
            }
        }

        public Arrival6 Arrival
        {
            get
            {
                return arrivalField;
            }
            set
            {
                arrivalField = value;
            }
        }

        public MarketingCarrierFlightType5 MarketingCarrier
        {
            get
            {
                return marketingCarrierField;
            }
            set
            {
                marketingCarrierField = value;
            }
        }

        public ListOfFlightSegmentTypeOperatingCarrier5 OperatingCarrier
        {
            get
            {
                return operatingCarrierField;
            }
            set
            {
                operatingCarrierField = value;
            }
        }

        public Equipment6 Equipment
        {
            get
            {
                return equipmentField;
            }
            set
            {
                equipmentField = value;
            }
        }

        public ClassOfService6 ClassOfService
        {
            get
            {
                return classOfServiceField;
            }
            set
            {
                classOfServiceField = value;
            }
        }

        public FlightDetailType5 FlightDetail
        {
            get
            {
                return flightDetailField;
            }
            set
            {
                flightDetailField = value;
            }
        }

        public OnTimePerformance6 OnTimePerformance
        {
            get
            {
                return onTimePerformanceField;
            }
            set
            {
                onTimePerformanceField = value;
            }
        }

        public ListOfFlightSegmentTypeSettlement5 Settlement
        {
            get
            {
                return settlementField;
            }
            set
            {
                settlementField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string SegmentKey
        {
            get
            {
                return segmentKeyField;
            }
            set
            {
                segmentKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConnectInd
        {
            get
            {
                return connectIndField;
            }
            set
            {
                connectIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectIndSpecified
        {
            get
            {
                return connectIndFieldSpecified;
            }
            set
            {
                connectIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ElectronicTicketInd
        {
            get
            {
                return electronicTicketIndField;
            }
            set
            {
                electronicTicketIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicTicketIndSpecified
        {
            get
            {
                return electronicTicketIndFieldSpecified;
            }
            set
            {
                electronicTicketIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TicketlessInd
        {
            get
            {
                return ticketlessIndField;
            }
            set
            {
                ticketlessIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified
        {
            get
            {
                return ticketlessIndFieldSpecified;
            }
            set
            {
                ticketlessIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SecureFlight
        {
            get
            {
                return secureFlightField;
            }
            set
            {
                secureFlightField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureFlightSpecified
        {
            get
            {
                return secureFlightFieldSpecified;
            }
            set
            {
                secureFlightFieldSpecified = value;
            }
        }

        IFlightArrivalType IListOfFlightSegmentType.Arrival => Arrival;
        IFlightDepartureType IListOfFlightSegmentType.Departure => Departure;
        IAircraftSummaryType IListOfFlightSegmentType.Equipment => Equipment;
        IMarketingCarrierFlightType IListOfFlightSegmentType.MarketingCarrier => MarketingCarrier;
        IOperatingCarrierFlightType IListOfFlightSegmentType.OperatingCarrier => OperatingCarrier;
        IFlightDetailType IListOfFlightSegmentType.FlightDetail => FlightDetail;
        IFlightCOS_CoreType IListOfFlightSegmentType.ClassOfService => ClassOfService;
    }
}
