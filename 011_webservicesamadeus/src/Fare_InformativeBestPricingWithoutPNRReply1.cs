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
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRR_08_1_1A")]
    [XmlRootAttribute("Fare_InformativeBestPricingWithoutPNRReply", Namespace="http://xml.amadeus.com/TIBNRR_08_1_1A", IsNullable=false)]
    public class Fare_InformativeBestPricingWithoutPNRReply1 {
        
        public Fare_InformativeBestPricingWithoutPNRReplyMessageDetails1 messageDetails;
        
        public Fare_InformativeBestPricingWithoutPNRReplyErrorGroup1 errorGroup;
        
        public Fare_InformativeBestPricingWithoutPNRReplyMainGroup1 mainGroup;
    }
    #pragma warning restore 1591
}
