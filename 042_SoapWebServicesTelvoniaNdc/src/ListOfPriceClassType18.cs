namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfPriceClassType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfPriceClassType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class ListOfPriceClassType18 {
        
        private PriceClassType18[] priceClassField;
        
        [System.Xml.Serialization.XmlElementAttribute("PriceClass")]
        public PriceClassType18[] PriceClass {
            get {
                return this.priceClassField;
            }
            set {
                this.priceClassField = value;
            }
        }
    }
}
