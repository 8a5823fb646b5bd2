namespace SoapWebServices.Telvonia.Ndc {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentPaxInfoType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentPaxInfoType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class SecurePaymentPaxInfoType27 {
        
        private SecurePaymentPaxInfoTypeCarrier17[] carriersField;
        
        private SecurePaymentPaxInfoTypeDateTime17[] dateTimesField;
        
        private ClassOfService18[] classesOfServiceField;
        
        private SecurePaymentPaxInfoTypeStopLocation17[] stopLocationsField;
        
        private FareBasisCode17[] fareBasisCodesField;
        
        private FlightNumber18[] flightNumbersField;
        
        private string passengerNameField;
        
        private SecurePaymentPaxInfoTypeResidenceCode17 residenceCodeField;
        
        private string passengerTktNbrField;
        
        private string agencyInfoField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Carrier", IsNullable=false)]
        public SecurePaymentPaxInfoTypeCarrier17[] Carriers {
            get {
                return this.carriersField;
            }
            set {
                this.carriersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DateTime", IsNullable=false)]
        public SecurePaymentPaxInfoTypeDateTime17[] DateTimes {
            get {
                return this.dateTimesField;
            }
            set {
                this.dateTimesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ClassOfService", IsNullable=false)]
        public ClassOfService18[] ClassesOfService {
            get {
                return this.classesOfServiceField;
            }
            set {
                this.classesOfServiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StopLocation", IsNullable=false)]
        public SecurePaymentPaxInfoTypeStopLocation17[] StopLocations {
            get {
                return this.stopLocationsField;
            }
            set {
                this.stopLocationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FareBasisCode", IsNullable=false)]
        public FareBasisCode17[] FareBasisCodes {
            get {
                return this.fareBasisCodesField;
            }
            set {
                this.fareBasisCodesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightNumber", IsNullable=false)]
        public FlightNumber18[] FlightNumbers {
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
        
        public SecurePaymentPaxInfoTypeResidenceCode17 ResidenceCode {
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
