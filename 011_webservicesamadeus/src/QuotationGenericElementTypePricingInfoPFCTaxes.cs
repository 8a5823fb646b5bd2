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
    public class QuotationGenericElementTypePricingInfoPFCTaxes
    {
        [XmlAttributeAttribute()]
        public string CurrencyCode;

        [XmlAttributeAttribute()]
        public string DecimalPlaces;

        [XmlAttributeAttribute()]
        public string Amount;

        [XmlAttributeAttribute()]
        public QtItineraryServiceTypeTaxMiscValue MiscValue;

        [XmlIgnoreAttribute()]
        public bool MiscValueSpecified;

        [XmlAttributeAttribute()]
        public string Type;

        [XmlAttributeAttribute()]
        public string IsExempted;

        [XmlAttributeAttribute()]
        public string NatureCode;

        [XmlAttributeAttribute()]
        public string Indicator;

        [XmlAttributeAttribute()]
        public string IsoCode;

        [XmlAttributeAttribute()]
        public string Rate;

        [XmlAttributeAttribute()]
        public string Airport;
    }
}
