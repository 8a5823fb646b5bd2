namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
    public partial class OtherPNRElementsAPISStayingAt
    {
        /// <remarks/>
        public string Address;

        /// <remarks/>
        public string City;

        /// <remarks/>
        public string StateCode;

        /// <remarks/>
        public string CountryCode;

        /// <remarks/>
        public string PostalCode;

        /// <remarks/>
        public OtherPNRElementsAPISStayingAtInfantOnLap InfantOnLap;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InfantOnLapSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public OtherPNRElementsAPISStayingAtAddressType AddressType;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddressTypeSpecified;
    }
}
