/*
 * One ticket document within the tax coupon information: its coupons as repeated CouponNumber
 * elements, plus document number and issue date attributes.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class TaxCouponInfoTypeTicketDocument13
    {

        [System.Xml.Serialization.XmlElementAttribute("CouponNumber")]
        public TaxCouponInfoTypeTicketDocumentCouponNumber13[] CouponNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDocumentNbr;

        /// <summary>
        /// Only the date part is written, and only when DateOfIssueSpecified is true. If nothing
        /// was read, this stays at DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DateOfIssue;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified;
    }
}
