namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public enum GeoSpecCodeGeoSpecCodeType7
    {

        /// <remarks/>
        A,

        /// <remarks/>
        S,

        /// <remarks/>
        Z,

        /// <remarks/>
        C,

        /// <remarks/>
        P,

        /// <remarks/>
        N,
    }
}
