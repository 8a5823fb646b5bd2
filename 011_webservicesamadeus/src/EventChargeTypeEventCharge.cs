namespace webservices.amadeus
{
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class EventChargeTypeEventCharge
    {

        /// <remarks/>
        public TaxesType5 Taxes;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EventCharge;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrimaryChargeType;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SecondaryChargeType;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AppliedPercentageEventCharge;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MinChargeAmount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxChargeAmount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AverageChargeAmount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;
    }
}
