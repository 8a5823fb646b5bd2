namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightCOS_CoreType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightCOS_CoreType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class FlightCOS_CoreType13 {
        
        private FlightCOS_CoreTypeCode13 codeField;
        
        private FlightCOS_CoreTypeMarketingName13 marketingNameField;
        
        private string fareBasisCodeField;
        
        private string refsField;
        
        public FlightCOS_CoreTypeCode13 Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public FlightCOS_CoreTypeMarketingName13 MarketingName {
            get {
                return this.marketingNameField;
            }
            set {
                this.marketingNameField = value;
            }
        }
        
        public string FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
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
