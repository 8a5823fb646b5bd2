namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceQuote.Details.NewSellingFareInfo", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriceQuoteDetailsNewSellingFareInfo {
        
        /// <remarks/>
        public Amount BaseFare;
        
        /// <remarks/>
        public Amount EquivalentFare;
        
        /// <remarks/>
        public Amount TotalTax;
        
        /// <remarks/>
        public Amount TotalFare;
    }
}
