namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Use it to communicate an instruction for the involved carrier.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OrderInstructions", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=false)]
    public class OrderInstructions5 : OrderInstructionType5 {
        
        public ClassOfServiceUpgrade5 ClassOfServiceUpgrade;
        
        public FreeFormTextInstruction5 FreeFormTextInstruction;
        
        public string SpecialBookingInstruction;
    }
}
