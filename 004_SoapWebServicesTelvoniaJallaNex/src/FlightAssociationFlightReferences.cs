namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class FlightAssociationFlightReferences {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public string AirlineCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public FlightNumber44 FlightNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS", DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public string Time;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public string DepartureCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public string ArrivalCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTime;
    }
}
