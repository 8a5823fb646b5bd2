using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.amadeus
{
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    public class QtFareComponentTypePricingInfo
    {
        public long Number;

        [XmlIgnoreAttribute()]
        public bool NumberSpecified;

        [XmlElementAttribute("Location")]
        public QtServiceComponentTypePricingInfoLocation[] Location;

        public QtFareComponentTypePricingInfoFareBasis FareBasis;

        public UpsellType Upsell;

        public QtFareComponentTypePricingInfoFareFamily FareFamily;

        [XmlAttributeAttribute()]
        public QtFareComponentTypePricingInfoState State;

        [XmlIgnoreAttribute()]
        public bool StateSpecified;

        [XmlAttributeAttribute()]
        public string Seasonality;

        [XmlAttributeAttribute()]
        public string TripIndicator;
    }
}
