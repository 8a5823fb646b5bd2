#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentPaxInfoType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentPaxInfoType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class SecurePaymentPaxInfoType20 {
        private SecurePaymentPaxInfoTypeCarrier10[] carriersField;
        
        private SecurePaymentPaxInfoTypeDateTime10[] dateTimesField;
        
        private ClassOfService11[] classesOfServiceField;
        
        private SecurePaymentPaxInfoTypeStopLocation10[] stopLocationsField;
        
        private FareBasisCode10[] fareBasisCodesField;
        
        private FlightNumber11[] flightNumbersField;
        
        private string passengerNameField;
        
        private SecurePaymentPaxInfoTypeResidenceCode10 residenceCodeField;
        
        private string passengerTktNbrField;
        
        private string agencyInfoField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Carrier", IsNullable=false)]
        public SecurePaymentPaxInfoTypeCarrier10[] Carriers {
            get {
                return this.carriersField;
            }
            set {
                this.carriersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DateTime", IsNullable=false)]
        public SecurePaymentPaxInfoTypeDateTime10[] DateTimes {
            get {
                return this.dateTimesField;
            }
            set {
                this.dateTimesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ClassOfService", IsNullable=false)]
        public ClassOfService11[] ClassesOfService {
            get {
                return this.classesOfServiceField;
            }
            set {
                this.classesOfServiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StopLocation", IsNullable=false)]
        public SecurePaymentPaxInfoTypeStopLocation10[] StopLocations {
            get {
                return this.stopLocationsField;
            }
            set {
                this.stopLocationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FareBasisCode", IsNullable=false)]
        public FareBasisCode10[] FareBasisCodes {
            get {
                return this.fareBasisCodesField;
            }
            set {
                this.fareBasisCodesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightNumber", IsNullable=false)]
        public FlightNumber11[] FlightNumbers {
            get {
                return this.flightNumbersField;
            }
            set {
                this.flightNumbersField = value;
            }
        }
        
        public string PassengerName {
            get {
                return this.passengerNameField;
            }
            set {
                this.passengerNameField = value;
            }
        }
        
        public SecurePaymentPaxInfoTypeResidenceCode10 ResidenceCode {
            get {
                return this.residenceCodeField;
            }
            set {
                this.residenceCodeField = value;
            }
        }
        
        public string PassengerTktNbr {
            get {
                return this.passengerTktNbrField;
            }
            set {
                this.passengerTktNbrField = value;
            }
        }
        
        public string AgencyInfo {
            get {
                return this.agencyInfoField;
            }
            set {
                this.agencyInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}

#pragma warning restore 1591
