namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OpenReservationElementsType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("OpenReservationElementsType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpenReservationElementsType2))]
    public class OpenReservationElementsType1 {
        
        [System.Xml.Serialization.XmlElementAttribute("OpenReservationElement")]
        public OpenReservationElementType1[] OpenReservationElement;
        
        public OpenReservationElementsType1() {
        }
    }
}
