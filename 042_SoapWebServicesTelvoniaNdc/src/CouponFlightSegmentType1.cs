namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName="CouponFlightSegmentType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [XmlRootAttribute("CouponFlightSegmentType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class CouponFlightSegmentType1 {
        
        private string infoSourceField;
        
        private CouponFlightSegmentTypeDepartureDateTime1 departureDateTimeField;
        
        private string tourOperatorFlightIDField;
        
        private Departure2 departureField;
        
        private Arrival2 arrivalField;
        
        private CouponFlightSegmentTypeOperatingCarrier1 operatingCarrierField;
        
        private MarketingCarrierFlightType1 marketingCarrierField;
        
        private Equipment2[] equipmentField;
        
        private string involuntaryIndicatorCodeField;
        
        private string refsField;
        
        public string InfoSource {
            get {
                return this.infoSourceField;
            }
            set {
                this.infoSourceField = value;
            }
        }
        
        public CouponFlightSegmentTypeDepartureDateTime1 DepartureDateTime {
            get {
                return this.departureDateTimeField;
            }
            set {
                this.departureDateTimeField = value;
            }
        }
        
        public string TourOperatorFlightID {
            get {
                return this.tourOperatorFlightIDField;
            }
            set {
                this.tourOperatorFlightIDField = value;
            }
        }
        
        public Departure2 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
        
        public Arrival2 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
        
        public CouponFlightSegmentTypeOperatingCarrier1 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }
        
        public MarketingCarrierFlightType1 MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment2[] Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        public string InvoluntaryIndicatorCode {
            get {
                return this.involuntaryIndicatorCodeField;
            }
            set {
                this.involuntaryIndicatorCodeField = value;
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
