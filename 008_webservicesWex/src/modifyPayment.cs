namespace webservices.Wex {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://universal-api.wexeurope.com/payment")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://universal-api.wexeurope.com/payment", IsNullable=false)]
    public partial class modifyPayment {
    }
}
