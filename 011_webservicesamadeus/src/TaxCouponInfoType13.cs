/*
 * Carries tax coupon information for XML exchange: ticket documents as child elements, plus a
 * birth date and a turnaround city code as attributes.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxCouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [global::System.Xml.Serialization.XmlRootAttribute("TaxCouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class TaxCouponInfoType13
    {

        [System.Xml.Serialization.XmlElementAttribute("TicketDocument")]
        public TaxCouponInfoTypeTicketDocument13[] TicketDocument;

        /// <summary>
        /// Written as a date only, and only when BirthDateSpecified is true. Reading sets that flag
        /// when the attribute exists, so check it before relying on this value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BirthDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JourneyTurnaroundCityCode;
    }
}
