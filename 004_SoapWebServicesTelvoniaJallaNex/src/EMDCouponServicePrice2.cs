namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class EMDCouponServicePrice2 {
        
        public CurrencyCode22 CurrencyCode;
        
        public EMDCouponServicePriceBasePrice2 BasePrice;
        
        public EMDCouponServicePriceTaxes2 Taxes;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Quantity;
        
        public EMDCouponServicePriceItemPrice2 ItemPrice;
        
        public EMDCouponServicePriceFiledPrice2 FiledPrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
    }
}
