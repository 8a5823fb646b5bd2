namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("OtherType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class OtherType1 {
        
        public OtherTypeValidity1 Validity;
        
        public OtherTypeLocation1 Location;
        
        public OtherTypeContributor1 Contributor;
        
        public OtherTypeRecipient1 Recipient;
        
        public OtherTypeDocument1 Document;
        
        public PricingElementsType1 PricingElements;
        
        public string Text;
    }
}
