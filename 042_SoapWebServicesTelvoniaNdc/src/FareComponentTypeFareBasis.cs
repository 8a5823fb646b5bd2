namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class FareComponentTypeFareBasis : IFareComponentTypeFareBasis {
        
        private FareComponentTypeFareBasisCabinType cabinTypeField;
        
        private string fareBasisCityPairField;
        
        private FareBasisCode fareBasisCodeField;
        
        private string rBDField;
        
        /// <remarks/>
        public FareComponentTypeFareBasisCabinType CabinType {
            get {
                return this.cabinTypeField;
            }
            set {
                this.cabinTypeField = value;
            }
        }
        
        /// <remarks/>
        public string FareBasisCityPair {
            get {
                return this.fareBasisCityPairField;
            }
            set {
                this.fareBasisCityPairField = value;
            }
        }
        
        /// <remarks/>
        public FareBasisCode FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }
        
        /// <remarks/>
        public string RBD {
            get {
                return this.rBDField;
            }
            set {
                this.rBDField = value;
            }
        }

        IFareComponentTypeFareBasisCabinType IFareComponentTypeFareBasis.CabinType => this.CabinType;

        IFareBasisCodeType IFareComponentTypeFareBasis.FareBasisCode => this.FareBasisCode;
    }
}
