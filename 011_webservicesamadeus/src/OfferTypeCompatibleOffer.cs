namespace webservices.amadeus
{
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class OfferTypeCompatibleOffer
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string[] OfferRPH;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncompatibleOfferIndicator;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncompatibleOfferIndicatorSpecified;
    }
}
