using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

#pragma warning disable 1591

namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderRequestType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderRequestType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class OrderRequestType8 {
        
        [System.Xml.Serialization.XmlElementAttribute("Offer", typeof(OrderRequestTypeOffer8))]
        [System.Xml.Serialization.XmlElementAttribute("OrderItem", typeof(OrderOfferItemType8))]
        public object[] Items;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class OrderRequestTypeOffer8 {
        
        public SimpleCurrencyPriceType8 TotalOfferPrice;
        
        [System.Xml.Serialization.XmlElementAttribute("OfferItem")]
        public OrderRequestTypeOfferOfferItem8[] OfferItem;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string OfferID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResponseID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class OrderRequestTypeOfferOfferItem8 {
        
        [System.Xml.Serialization.XmlElementAttribute("PassengerRefs", DataType="token")]
        public string[] PassengerRefs;
        
        public OrderRequestTypeOfferOfferItemALaCarteSelection8 ALaCarteSelection;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceSelection")]
        public OrderRequestTypeOfferOfferItemServiceSelection8[] ServiceSelection;
        
        public OrderRequestTypeOfferOfferItemSeatSelection8 SeatSelection;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferItemID;
    }
}
#pragma warning restore 1591
