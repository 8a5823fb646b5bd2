namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CurrentPseudoCityCode", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
    public partial class CurrentPseudoCityCode2 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
