namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageActionDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MessageActionDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_15_2_1A", IsNullable=true)]
    public partial class MessageActionDetailsTypeI7 {
        
        public MessageFunctionBusinessDetailsTypeI7 messageFunctionDetails;
        
        public string responseType;
    }
}
