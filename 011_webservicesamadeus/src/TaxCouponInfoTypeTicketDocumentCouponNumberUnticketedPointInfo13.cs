/*
 * Describes a stop that is not on the ticket for a coupon: city or airport code, arrival and
 * departure times and equipment type, all written as attributes.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo13
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CityAirportCode;

        /// <summary>
        /// With no DataType set, the full date and time are written, not just the date. The
        /// attribute appears only when ArrivalDateSpecified is true, and DepartureDate follows the
        /// same rule.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ArrivalDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DepartureDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirEquipType;
    }
}
