namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProfileOwnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ProfileOwnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public class ProfileOwnerType1 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
