namespace SoapWebServices.Telvonia.JallaNex
{
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MerchantAccountType", Namespace="http://eltatra.com/flx/EMDExternalIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace="http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable=true)]
    public class MerchantAccountType17 {
        
        public CarrierType17 Carrier;
        
        public CountryType17 Country;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantCategoryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantName;
        
        public string MerchantRiskText;
    }
}
