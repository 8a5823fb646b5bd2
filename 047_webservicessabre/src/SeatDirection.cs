namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    public enum SeatDirection
    {
        /// <remarks/>
        Facing,

        /// <remarks/>
        Back,

        /// <remarks/>
        Airline,

        /// <remarks/>
        Lateral,

        /// <remarks/>
        Unknown,
    }
}
