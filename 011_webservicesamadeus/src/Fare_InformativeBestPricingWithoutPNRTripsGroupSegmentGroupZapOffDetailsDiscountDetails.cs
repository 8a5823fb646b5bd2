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
    public class Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupZapOffDetailsDiscountDetails {
        
        public string fareQualifier;
        
        public string rateCategory;
        
        public decimal amount;
        
        [XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        public decimal percentage;
        
        [XmlIgnoreAttribute()]
        public bool percentageSpecified;
    }
    #pragma warning restore 1591
}
