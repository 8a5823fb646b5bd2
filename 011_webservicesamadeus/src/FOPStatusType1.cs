namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/PayIssueTypes_v1")]
    public enum FOPStatusType1
    {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
