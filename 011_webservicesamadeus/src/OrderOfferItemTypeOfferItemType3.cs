namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public class OrderOfferItemTypeOfferItemType3 {
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageItem", typeof(BaggageItem3))]
        [System.Xml.Serialization.XmlElementAttribute("DetailedFlightItem", typeof(DetailedFlightItem3))]
        [System.Xml.Serialization.XmlElementAttribute("OtherItem", typeof(OtherItem3))]
        [System.Xml.Serialization.XmlElementAttribute("SeatItem", typeof(SeatItem3))]
        public object[] Items;
    }
}
