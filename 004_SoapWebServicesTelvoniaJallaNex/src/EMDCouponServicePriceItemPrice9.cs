namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
    public class EMDCouponServicePriceItemPrice9
    {

        /// <remarks/>
        public CurrencyCode87 CurrencyCode;

        /// <remarks/>
        public EMDCouponServicePriceItemPriceBasePrice9 BasePrice;

        /// <remarks/>
        public EMDCouponServicePriceItemPriceTaxes9 Taxes;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Total;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
    }
}
