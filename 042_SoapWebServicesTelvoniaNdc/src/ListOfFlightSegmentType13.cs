using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(TypeName="ListOfFlightSegmentType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("ListOfFlightSegmentType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class ListOfFlightSegmentType13 {
        
        private Departure14 departureField;
        
        private Arrival14 arrivalField;
        
        private MarketingCarrierFlightType13 marketingCarrierField;
        
        private ListOfFlightSegmentTypeOperatingCarrier13 operatingCarrierField;
        
        private Equipment14 equipmentField;
        
        private ClassOfService14 classOfServiceField;
        
        private FlightDetailType13 flightDetailField;
        
        private OnTimePerformance14 onTimePerformanceField;
        
        private ListOfFlightSegmentTypeSettlement13 settlementField;
        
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
        
        /// <remarks/>
        public Departure14 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
        
        /// <remarks/>
        public Arrival14 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
        
        /// <remarks/>
        public MarketingCarrierFlightType13 MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }
        
        /// <remarks/>
        public ListOfFlightSegmentTypeOperatingCarrier13 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }
        
        /// <remarks/>
        public Equipment14 Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        /// <remarks/>
        public ClassOfService14 ClassOfService {
            get {
                return this.classOfServiceField;
            }
            set {
                this.classOfServiceField = value;
            }
        }
        
        /// <remarks/>
        public FlightDetailType13 FlightDetail {
            get {
                return this.flightDetailField;
            }
            set {
                this.flightDetailField = value;
            }
        }
        
        /// <remarks/>
        public OnTimePerformance14 OnTimePerformance {
            get {
                return this.onTimePerformanceField;
            }
            set {
                this.onTimePerformanceField = value;
            }
        }
        
        /// <remarks/>
        public ListOfFlightSegmentTypeSettlement13 Settlement {
            get {
                return this.settlementField;
            }
            set {
                this.settlementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string SegmentKey {
            get {
                return this.segmentKeyField;
            }
            set {
                this.segmentKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConnectInd {
            get {
                return this.connectIndField;
            }
            set {
                this.connectIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectIndSpecified {
            get {
                return this.connectIndFieldSpecified;
            }
            set {
                this.connectIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ElectronicTicketInd {
            get {
                return this.electronicTicketIndField;
            }
            set {
                this.electronicTicketIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicTicketIndSpecified {
            get {
                return this.electronicTicketIndFieldSpecified;
            }
            set {
                this.electronicTicketIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TicketlessInd {
            get {
                return this.ticketlessIndField;
            }
            set {
                this.ticketlessIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified {
            get {
                return this.ticketlessIndFieldSpecified;
            }
            set {
                this.ticketlessIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SecureFlight {
            get {
                return this.secureFlightField;
            }
            set {
                this.secureFlightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureFlightSpecified {
            get {
                return this.secureFlightFieldSpecified;
            }
            set {
                this.secureFlightFieldSpecified = value;
            }
        }
    }
}
