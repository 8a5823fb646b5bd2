namespace webservices.amadeus
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
    public class PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPassengerDetailsPremiumPerpaxInfoTariffInfo
    {
        
        /// <remarks/>
        public decimal amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        /// <remarks/>
        public string currency;
        
        /// <remarks/>
        public string amountType;
        
        /// <remarks/>
        public decimal totalAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalAmountSpecified;
    }
}
