namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserID_Type", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserID_Type", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class AgentUserID_Type14 {
    }
}
