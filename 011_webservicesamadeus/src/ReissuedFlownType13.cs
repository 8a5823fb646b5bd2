/*
 * Describes a reissued or flown coupon for XML exchange: flight coupon data as a child element,
 * and ticket details as attributes on the same element.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ReissuedFlownType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [global::System.Xml.Serialization.XmlRootAttribute("ReissuedFlownType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class ReissuedFlownType13
    {

        public ReissuedFlownTypeFlightCouponData13 FlightCouponData;

        /// <summary>
        /// Kept as text under the XML integer type, so values of any size pass through with no
        /// numeric conversion in C#; CouponItinerarySeqNbr works the same way.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Number;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string CouponItinerarySeqNbr;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBasisCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDocumentNbr;

        /// <summary>
        /// Written as a date only, dropping the time of day, and only when DateOfIssueSpecified is
        /// true; otherwise the unset DateTime default is not sent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DateOfIssue;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDesignatorCode;
    }
}
