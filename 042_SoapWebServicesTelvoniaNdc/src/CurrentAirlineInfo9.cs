namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrentAirlineInfo", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class CurrentAirlineInfo9 : CouponSoldAirlineType9 {
        
        private MarketingCarrierFlightType9 marketingCarrierField;
        
        private string statusField;
        
        private CouponSoldAirlineTypeDepartureDateTime9 departureDateTimeField;
        
        private CouponSoldAirlineTypeOperatingCarrier9 operatingCarrierField;
        
        private Departure10 departureField;
        
        private Arrival10 arrivalField;
        
        private CouponSoldAirlineTypeArrivalDateTime9 arrivalDateTimeField;
        
        /// <remarks/>
        public MarketingCarrierFlightType9 MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public CouponSoldAirlineTypeDepartureDateTime9 DepartureDateTime {
            get {
                return this.departureDateTimeField;
            }
            set {
                this.departureDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public CouponSoldAirlineTypeOperatingCarrier9 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }
        
        /// <remarks/>
        public Departure10 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
        
        /// <remarks/>
        public Arrival10 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
        
        /// <remarks/>
        public CouponSoldAirlineTypeArrivalDateTime9 ArrivalDateTime {
            get {
                return this.arrivalDateTimeField;
            }
            set {
                this.arrivalDateTimeField = value;
            }
        }
    }
}
