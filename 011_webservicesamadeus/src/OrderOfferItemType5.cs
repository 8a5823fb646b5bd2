using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderOfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class OrderOfferItemType5
    {
        
        public OfferItemID5 OfferItemID;
        
        public OrderOfferItemTypeOfferItemType5 OfferItemType;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeLimit", IsNullable=false)]
        public OfferItemTimeLimitSetTypeTimeLimit5[] TimeLimits;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class OrderOfferItemTypeOfferItemType5
    {
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageItem", typeof(BaggageItem5))]
        [System.Xml.Serialization.XmlElementAttribute("DetailedFlightItem", typeof(DetailedFlightItem5))]
        [System.Xml.Serialization.XmlElementAttribute("OtherItem", typeof(OtherItem5))]
        [System.Xml.Serialization.XmlElementAttribute("SeatItem", typeof(SeatItem5))]
        public object[] Items;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class OfferItemTimeLimitSetTypeTimeLimit5
    {
        
        public PriceGuaranteeTimeLimit5 PriceGuaranteeTimeLimit;
        
        public TicketByTimeLimit5 TicketByTimeLimit;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
