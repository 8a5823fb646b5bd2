#pragma warning disable CS1591

namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [System.Xml.Serialization.XmlRootAttribute("POIDistance", Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IsNullable=false)]
    public class POIDistance13 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public POIDistancePOIType13 POIType;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string POIName;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
}

#pragma warning restore CS1591
