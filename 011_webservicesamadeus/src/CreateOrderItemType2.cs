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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CreateOrderItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CreateOrderItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class CreateOrderItemType2
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferItemRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("OfferItemTimeLimits")]
        public OfferItemTimeLimitsType2[] OfferItemTimeLimits;
        
        public OfferItemTypeType2 OfferItemType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURI;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class OfferItemTimeLimitsType2
    {

        public DateTimeType2 PriceGuaranteeTimeLimitDateTime;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class OfferItemTypeType2
    {
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageItem", typeof(BaggageItemType6))]
        [System.Xml.Serialization.XmlElementAttribute("FlightItem", typeof(FlightItemType5))]
        [System.Xml.Serialization.XmlElementAttribute("OtherItem", typeof(OtherItemType5))]
        [System.Xml.Serialization.XmlElementAttribute("SeatItem", typeof(SeatItemType5))]
        public object Item;
    }
}
