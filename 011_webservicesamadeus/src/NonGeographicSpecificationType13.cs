/*
 * Describes a point of sale by non-geographic means for XML exchange: a travel agency flag, an
 * aggregator identifier and any number of point-of-sale codes.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="NonGeographicSpecificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [global::System.Xml.Serialization.XmlRootAttribute("NonGeographicSpecificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class NonGeographicSpecificationType13
    {

        /// <summary>
        /// Unlike the flags written as attributes elsewhere, this one is a child element, and it is
        /// still emitted only when TravelAgencyIndSpecified is true.
        /// </summary>
        public bool TravelAgencyInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TravelAgencyIndSpecified;

        public AggregatorID13 AggregatorID;

        /// <summary>
        /// Repeats inline, one PointOfSaleCode element per entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PointOfSaleCode")]
        public NonGeographicSpecificationTypePointOfSaleCode13[] PointOfSaleCode;
    }
}
