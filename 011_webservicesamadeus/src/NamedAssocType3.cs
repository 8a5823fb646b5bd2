namespace webservices.amadeus
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "NamedAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("NamedAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public partial class NamedAssocType3
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NamedAssoc")]
        public NamedAssocTypeNamedAssoc3[] NamedAssoc;
    }
}
