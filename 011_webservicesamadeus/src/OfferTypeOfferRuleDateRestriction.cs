namespace webservices.amadeus
{
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class OfferTypeOfferRuleDateRestriction
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Duration;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OfferTypeOfferRuleDateRestrictionRestrictionType RestrictionType;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RestrictionTypeSpecified;
    }
}
