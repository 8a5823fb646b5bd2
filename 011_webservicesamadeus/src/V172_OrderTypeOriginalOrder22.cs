namespace webservices.amadeus
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class V172_OrderTypeOriginalOrder22
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceQuote", IsNullable = false)]
        public V172_OrderTypeOriginalOrderPriceQuote11[] PriceQuotes;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalOrderID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public V172_OrderTypeOriginalOrderOwnerType6 OwnerType;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string WebAddressID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string MetadataRefs;
    }
}
