using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
#pragma warning disable 1591

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRQ_08_1_1A")]
    public class Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupSegmentPricingOptionsProductDateTimeDetails {
        
        public string departureDate;
        
        public decimal departureTime;
        
        [XmlIgnoreAttribute()]
        public bool departureTimeSpecified;
        
        public string arrivalDate;
        
        public decimal arrivalTime;
        
        [XmlIgnoreAttribute()]
        public bool arrivalTimeSpecified;
        
        public string dateVariation;
    }
    #pragma warning restore 1591
}
