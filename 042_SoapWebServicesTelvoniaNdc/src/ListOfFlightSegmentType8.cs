namespace SoapWebServices.Telvonia.Ndc
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.Xml;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfFlightSegmentType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfFlightSegmentType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class ListOfFlightSegmentType8 {
        private Departure9 departureField;

        private Arrival9 arrivalField;

        private MarketingCarrierFlightType8 marketingCarrierField;

        private ListOfFlightSegmentTypeOperatingCarrier8 operatingCarrierField;

        private Equipment9 equipmentField;

        private ClassOfService9 classOfServiceField;

        private FlightDetailType8 flightDetailField;

        private OnTimePerformance9 onTimePerformanceField;

        private ListOfFlightSegmentTypeSettlement8 settlementField;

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

        public Departure9 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }

        public Arrival9 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }

        public MarketingCarrierFlightType8 MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }

        public ListOfFlightSegmentTypeOperatingCarrier8 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }

        public Equipment9 Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }

        public ClassOfService9 ClassOfService {
            get {
                return this.classOfServiceField;
            }
            set {
                this.classOfServiceField = value;
            }
        }

        public FlightDetailType8 FlightDetail {
            get {
                return this.flightDetailField;
            }
            set {
                this.flightDetailField = value;
            }
        }

        public OnTimePerformance9 OnTimePerformance {
            get {
                return this.onTimePerformanceField;
            }
            set {
                this.onTimePerformanceField = value;
            }
        }

        public ListOfFlightSegmentTypeSettlement8 Settlement {
            get {
                return this.settlementField;
            }
            set {
                this.settlementField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get
            {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string SegmentKey {
            get {
                return this.segmentKeyField;
            }
            set {
                this.segmentKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConnectInd {
            get {
                return this.connectIndField;
            }
            set {
                this.connectIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectIndSpecified {
            get {
                return this.connectIndFieldSpecified;
            }
            set {
                this.connectIndFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ElectronicTicketInd
        {
            get
            {
                return this.electronicTicketIndField;
            }
            set
            {
                this.electronicTicketIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicTicketIndSpecified
        {
            get
            {
                return this.electronicTicketIndFieldSpecified;
            }
            set
            {
                this.electronicTicketIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TicketlessInd
        {
            get
            {
                return this.ticketlessIndField;
            }
            set
            {
                this.ticketlessIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified
        {
            get
            {
                return this.ticketlessIndFieldSpecified;
            }
            set
            {
                this.ticketlessIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SecureFlight
        {
            get
            {
                return this.secureFlightField;
            }
            set
            {
                this.secureFlightField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureFlightSpecified
        {
            get
            {
                return this.secureFlightFieldSpecified;
            }
            set
            {
                this.secureFlightFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class ListOfFlightSegmentTypeSettlement8 {
        private string methodField;
        private CurrencyAmountOptType8 interlineSettlementValueField;
        public string Method
        {
            get
            {
                return this.methodField;
            }
            set
            {
                this.methodField = value;
            }
        }

        public CurrencyAmountOptType8 InterlineSettlementValue
        {
            get
            {
                return this.interlineSettlementValueField;
            }
            set
            {
                this.interlineSettlementValueField = value;
            }
        }
    }
}
