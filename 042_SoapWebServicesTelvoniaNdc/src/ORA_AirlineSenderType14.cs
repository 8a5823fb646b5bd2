namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ORA_AirlineSenderType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ORA_AirlineSenderType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class ORA_AirlineSenderType14 : IntermediaryCoreRepType14 {
    }
}
