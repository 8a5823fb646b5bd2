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
    [System.Xml.Serialization.XmlRootAttribute("Redemption", Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IsNullable=false)]
    public class Redemption15 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Redeem")]
        public RedemptionRedeem13[] Redeem;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRequired13 Required;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiredSpecified;
    }
}

#pragma warning restore CS1591
