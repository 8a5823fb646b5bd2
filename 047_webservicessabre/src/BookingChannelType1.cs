namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BookingChannelType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("BookingChannelType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public class BookingChannelType1 {
        
        public CompanyNameType1 CompanyName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Primary;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimarySpecified;
        
        public BookingChannelType1() {
        }
    }
}
