namespace webservices.amadeus
{
    using System.Xml.Serialization;


    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/V172_TravelSeatAvailabilityRS/CountryCode/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CountryCode", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CountryCode12 : V172_CountryCodeType12
    {
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/V172_TravelSeatAvailabilityRS/V172_CountryCodeType/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_CountryCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_CountryCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class V172_CountryCodeType12
    {
        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/V172_TravelSeatAvailabilityRS/V172_CountryCodeType/refs/*'/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/V172_TravelSeatAvailabilityRS/V172_CountryCodeType/ObjectMetaReferences/*'/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string ObjectMetaReferences;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/V172_TravelSeatAvailabilityRS/V172_CountryCodeType/Value/*'/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
