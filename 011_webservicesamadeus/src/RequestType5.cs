using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RequestType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RequestType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class RequestType5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OrderItemRefID;
        
        public string OrderActionContextText;
        
        [System.Xml.Serialization.XmlElementAttribute("BookingRef")]
        public BookingRefType5[] BookingRef;
        
        [System.Xml.Serialization.XmlElementAttribute("FareWaiver")]
        public FareWaiverType1[] FareWaiver;
        
        public ItinReshopParamsType8 ReshopParameters;
        
        public UpdateOrderType UpdateOrder;
    }
}
