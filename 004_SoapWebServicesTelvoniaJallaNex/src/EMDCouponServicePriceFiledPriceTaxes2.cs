namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public partial class EMDCouponServicePriceFiledPriceTaxes2 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public EMDCouponServicePriceFiledPriceTaxesTax2[] Tax;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
}
