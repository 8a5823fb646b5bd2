namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
    public class EMDCouponServicePrice9
    {

        /// <remarks/>
        public CurrencyCode87 CurrencyCode;

        /// <remarks/>
        public EMDCouponServicePriceBasePrice9 BasePrice;

        /// <remarks/>
        public EMDCouponServicePriceTaxes9 Taxes;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Quantity;

        /// <remarks/>
        public EMDCouponServicePriceItemPrice9 ItemPrice;

        /// <remarks/>
        public EMDCouponServicePriceFiledPrice9 FiledPrice;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Total;
    }
}
