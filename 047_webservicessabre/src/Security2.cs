namespace webservices.sabre
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Security", Namespace="http://services.sabre.com/STL_Header/v02_00")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace="http://services.sabre.com/STL_Header/v02_00", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Security2
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SecurityToken")]
        public string Item;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/STL_Header/v02_00")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace="http://services.sabre.com/STL_Header/v02_00", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Security11 : Security2
    {
    }
}
