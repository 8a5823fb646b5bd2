namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class FareComponentTypeFareBasis14 : IFareComponentTypeFareBasis {
        
        private FareComponentTypeFareBasisCabinType14 cabinTypeField;
        
        private string fareBasisCityPairField;
        
        private FareBasisCode14 fareBasisCodeField;
        
        private string rBDField;
        
        /// <remarks/>
        public FareComponentTypeFareBasisCabinType14 CabinType {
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
        public FareBasisCode14 FareBasisCode {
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
