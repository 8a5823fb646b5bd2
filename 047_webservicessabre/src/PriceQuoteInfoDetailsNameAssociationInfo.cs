namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PriceQuoteInfoDetailsNameAssociationInfo
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string nameId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string firstName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lastName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string manNumber;
    }
}
