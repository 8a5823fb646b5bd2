/*
 * Extends the base tax detail with the airport, amounts, currency and segment endpoints of one
 * coupon tax, all written as attributes on the Tax element.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumberTax13 : TaxDetailType13
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirportCode;

        /// <summary>
        /// Decimal amounts have no null state, so this field and ReportedAmount are written only
        /// when their Specified flags are true. For example, 0 with the flag false is omitted,
        /// while 0 with the flag true is written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ApplicableAmount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicableAmountSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ReportedAmount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportedAmountSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentOriginAirportCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentDestAirportCode;
    }
}
