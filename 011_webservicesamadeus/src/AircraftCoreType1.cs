#pragma warning disable CS1591

namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftSummaryType1))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AircraftCoreType1
    {

        /// <remarks/>
        public AircraftCode1 AircraftCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeOfGaugeInd;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
