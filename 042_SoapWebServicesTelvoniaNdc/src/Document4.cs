namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Document", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=false)]
    public partial class Document4 {
        
        private string referenceVersionField;
        
        /// <remarks/>
        public string ReferenceVersion {
            get {
                return this.referenceVersionField;
            }
            set {
                this.referenceVersionField = value;
            }
        }
    }
}
