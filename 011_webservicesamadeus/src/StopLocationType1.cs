#pragma warning disable CS1591

namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StopLocationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StopLocationType1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StopLocation")]
        public StopLocationTypeStopLocation1[] StopLocation;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeOfGaugeInd;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified;
    }
}
