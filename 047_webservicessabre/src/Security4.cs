namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2002/12/secext")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace="http://schemas.xmlsoap.org/ws/2002/12/secext", IsNullable=false)]
    public partial class Security4 : SimpleSOAPClient.Models.SoapHeader {
        
        /// <remarks/>
        public string BinarySecurityToken;
    }
}
