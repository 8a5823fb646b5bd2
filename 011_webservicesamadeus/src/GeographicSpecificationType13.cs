/*
 * Holds one geographic point for XML exchange: a repeatable list of codes plus optional
 * coordinates, which XmlSerializer reads and writes through public fields.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="GeographicSpecificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [global::System.Xml.Serialization.XmlRootAttribute("GeographicSpecificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class GeographicSpecificationType13
    {
        /// <summary>
        /// Each array entry becomes its own GeoSpecCode element with no wrapper, and a null or
        /// empty array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("GeoSpecCode")]
        public GeoSpecCode13[] GeoSpecCode;

        public GeographicSpecificationTypeCoordinates13 Coordinates;
    }
}
