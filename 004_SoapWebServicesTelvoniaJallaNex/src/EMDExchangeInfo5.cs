namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EMDExchangeInfo", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
    public partial class EMDExchangeInfo5 {
        
        public EMDExchangeInfoOriginalEMD3 OriginalEMD;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DocNumber", DataType="integer", IsNullable=false)]
        public string[] IssueInExchangeFor;
        
        public string PreviousExchanges;
    }
}
