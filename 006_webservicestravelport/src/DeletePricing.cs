namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    public partial class DeletePricing {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirPricingInfoRef")]
        public typeSegmentRef1[] AirPricingInfoRef;
    }
}
