namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServicePriceType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class ServicePriceType9 {
        
        public CurrencyAmountOptType9 Total;
        
        /// <remarks/>
        public ServicePriceTypeDetails9 Details;
        
        public TaxDetailType10 Taxes;
    }
}
