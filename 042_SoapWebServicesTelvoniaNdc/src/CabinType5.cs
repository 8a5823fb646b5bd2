namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("CabinType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CabinType5 : CodesetType5
    {
        
        private string nameField;
        
        private string[] originDestinationReferencesField;
        
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReferences", DataType="IDREFS")]
        public string[] OriginDestinationReferences
        {
            get
            {
                return this.originDestinationReferencesField;
            }
            set
            {
                this.originDestinationReferencesField = value;
            }
        }
    }
}
