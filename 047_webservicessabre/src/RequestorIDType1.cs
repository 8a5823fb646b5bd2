namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestorIDType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("RequestorIDType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public class RequestorIDType1 {
        
        public CompanyNameType1 CompanyName;
        
        public ArrangerDetailsType1 ArrangerDetails;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string URL;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Instance;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID_Context;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MessagePassword;
        
        public RequestorIDType1() {
        }
    }
}
