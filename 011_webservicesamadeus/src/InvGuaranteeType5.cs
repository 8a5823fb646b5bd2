namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Base Inventory Guarantee (IG) Reference Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InvGuaranteeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InvGuaranteeType5 {
        
        public InvGuaranteeTypeInvGuaranteeTimeLimit5 InvGuaranteeTimeLimit;
        
        public string InvGuaranteeID;
        
        [System.Xml.Serialization.XmlElementAttribute("OfferReferences", DataType="token")]
        public string[] OfferReferences;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
