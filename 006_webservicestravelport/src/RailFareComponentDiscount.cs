namespace webservices.travelport
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/rail_v53_0")]
    public class RailFareComponentDiscount {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiscountCard", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public DiscountCard1[] DiscountCard;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }
}
