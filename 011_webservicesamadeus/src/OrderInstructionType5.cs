namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Base Order Instructions.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderInstructionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderInstructionType5 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
