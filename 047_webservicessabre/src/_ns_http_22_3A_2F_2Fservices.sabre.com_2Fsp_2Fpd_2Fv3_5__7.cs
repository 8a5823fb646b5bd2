namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public partial class PriceQuoteInfoCustomDetailsFeeInfo1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OBFee")]
        public PriceQuoteInfoCustomDetailsFeeInfoOBFee1[] OBFee;
        
        /// <remarks/>
        public PriceQuoteInfoCustomDetailsFeeInfoChangeFee1 ChangeFee;
        
        /// <remarks/>
        public PriceQuoteInfoCustomDetailsFeeInfoOtherFee1 OtherFee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public PriceQuoteInfoCustomDetailsFeeInfoCommission1[] Commission;
        
        /// <remarks/>
        public PriceQuoteInfoCustomDetailsFeeInfoFeeTotal1 FeeTotal;
    }
}
