namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
    public partial class OtherPNRElementsContactAddress
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public Address3[] Address;

        /// <remarks/>
        public string StreetNumber;

        /// <remarks/>
        public string CityCode;

        /// <remarks/>
        public City1 City;

        /// <remarks/>
        public string StateCode;

        /// <remarks/>
        public PostalCode1 PostalCode;

        /// <remarks/>
        public Country Country;

        /// <remarks/>
        public string CountryCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef[] TravelerIDRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Use;
    }
}
