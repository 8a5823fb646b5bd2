namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class CurrencyMetadatas17 : ICurrencyMetadatas {
        
        private CurrencyMetadataType17[] currencyMetadataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CurrencyMetadata")]
        public CurrencyMetadataType17[] CurrencyMetadata {
            get {
                return this.currencyMetadataField;
            }
            set {
                this.currencyMetadataField = value;
            }
        }
        
        ICurrencyMetadataType[] ICurrencyMetadatas.CurrencyMetadata => CurrencyMetadata;
    }
}
