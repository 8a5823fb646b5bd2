namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareDetailType", Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareDetailType", Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class FareDetailType : IFareDetailType {
        
        private FareComponentType[] fareComponentField;
        
        private FareDetailTypePassengerRefs passengerRefsField;
        
        private FarePriceDetailType priceField;
        
        private string tourCodeField;
        
        /// <remarks/>
        [XmlElement("FareComponent")]
        public FareComponentType[] FareComponent {
            get {
                return this.fareComponentField;
            }
            set {
                this.fareComponentField = value;
            }
        }
        
        /// <remarks/>
        public FareDetailTypePassengerRefs PassengerRefs {
            get {
                return this.passengerRefsField;
            }
            set {
                this.passengerRefsField = value;
            }
        }
        
        /// <remarks/>
        public FarePriceDetailType Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        public string TourCode {
            get {
                return this.tourCodeField;
            }
            set {
                this.tourCodeField = value;
            }
        }

        IFareComponentType[] IFareDetailType.FareComponent => this.FareComponent;

        IFareDetailTypePassengerRefs IFareDetailType.PassengerRefs => this.PassengerRefs;

        IFarePriceDetailType IFareDetailType.Price => this.Price;
    }
}
