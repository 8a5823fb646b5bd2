namespace SoapWebServices.Telvonia.Ndc {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PTC_QuantityPricedType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_QuantityPricedType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class PTC_QuantityPricedType18 {
        
        private PTC_QuantityType18 requestedField;
        
        private PTC_QuantityType18 pricedField;
        
        private string refsField;
        
        public PTC_QuantityType18 Requested {
            get {
                return this.requestedField;
            }
            set {
                this.requestedField = value;
            }
        }
        
        public PTC_QuantityType18 Priced {
            get {
                return this.pricedField;
            }
            set {
                this.pricedField = value;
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
