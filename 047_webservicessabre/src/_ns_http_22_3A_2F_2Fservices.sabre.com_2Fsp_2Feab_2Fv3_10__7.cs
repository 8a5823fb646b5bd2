namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PriceQuoteInfoCustomDetailsFeeInfo {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OBFee")]
        public PriceQuoteInfoCustomDetailsFeeInfoOBFee[] OBFee;
        
        /// <remarks/>
        public PriceQuoteInfoCustomDetailsFeeInfoChangeFee ChangeFee;
        
        /// <remarks/>
        public PriceQuoteInfoCustomDetailsFeeInfoOtherFee OtherFee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public PriceQuoteInfoCustomDetailsFeeInfoCommission[] Commission;
        
        /// <remarks/>
        public PriceQuoteInfoCustomDetailsFeeInfoFeeTotal FeeTotal;
    }
}
