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
    public class Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupSegmentPricingOptions {
        
        [XmlArrayItemAttribute("indicators", IsNullable=false)]
        public string[] priceTicketDetails;
        
        public string priceTariffType;
        
        public Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupSegmentPricingOptionsProductDateTimeDetails productDateTimeDetails;
        
        public Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupSegmentPricingOptionsCompanyDetails companyDetails;
        
        public Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupSegmentPricingOptionsCompanyNumberDetails companyNumberDetails;
        
        public Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupSegmentPricingOptionsLocationDetails locationDetails;
        
        public Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupSegmentPricingOptionsOtherLocationDetails otherLocationDetails;
        
        public string idNumber;
        
        public decimal monetaryAmount;
        
        [XmlIgnoreAttribute()]
        public bool monetaryAmountSpecified;
    }
    #pragma warning restore 1591
}
