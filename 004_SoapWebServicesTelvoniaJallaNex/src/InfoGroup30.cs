namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRS")]
    [System.Xml.Serialization.XmlRootAttribute("InfoGroup", Namespace="http://eltatra.com/flx/FareSearchRS", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InfoGroup30
    {
        
        [System.Xml.Serialization.XmlElementAttribute("ForInfo")]
        public ForInfo33[] ForInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public Error31[] Error;
        
        [System.Xml.Serialization.XmlElementAttribute("MarketingData")]
        public MarketingData31[] MarketingData;
        
        public InfoGroupBackOffice60 BackOffice;
        
        public InfoGroupFeeGroup30 FeeGroup;
    }    
}
