namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ResDateTime", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ResDateTime5 : IResDateTime
    {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(ResDateTimeDate5))]
        [System.Xml.Serialization.XmlElementAttribute("Timestamp", typeof(System.DateTime))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
