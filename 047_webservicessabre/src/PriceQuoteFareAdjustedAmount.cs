namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceQuote.Fare.AdjustedAmount", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriceQuoteFareAdjustedAmount {
        
        /// <remarks/>
        public Amount Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GSTTax")]
        public FareAdjustedAmountGSTTax[] GSTTax;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Fare.AdjustedAmount.GSTTax", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FareAdjustedAmountGSTTax {
        
        /// <remarks/>
        public Amount Amount;
        
        /// <remarks/>
        public string Description;
    }
}
