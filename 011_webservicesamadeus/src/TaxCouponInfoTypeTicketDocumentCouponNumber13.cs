/*
 * One coupon entry for tax purposes: coupon tax information, any number of tax lines and
 * unticketed points, and the coupon number as an attribute.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumber13
    {

        public TaxCouponInfoTypeTicketDocumentCouponNumberTaxCouponInfo13 TaxCouponInfo;

        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxCouponInfoTypeTicketDocumentCouponNumberTax13[] Tax;

        [System.Xml.Serialization.XmlElementAttribute("UnticketedPointInfo")]
        public TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo13[] UnticketedPointInfo;

        /// <summary>
        /// Held as text typed as an XML integer, so the value is not limited to a C# integer range
        /// and no parsing happens here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Number;
    }
}
