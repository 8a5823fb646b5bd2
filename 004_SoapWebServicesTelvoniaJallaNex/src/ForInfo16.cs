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
    [System.Xml.Serialization.XmlRootAttribute("ForInfo", Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IsNullable=false)]
    public class ForInfo16 {

        /// <remarks/>
        public string Code;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

        /// <remarks/>
        public PaymentProcessingSummary31 PaymentProcessingSummary;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }
}

#pragma warning restore CS1591
