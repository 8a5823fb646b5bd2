namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OpenReservationElementsType", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("OpenReservationElementsType", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class OpenReservationElementsType2 : OpenReservationElementsType1 {
        
        public OpenReservationElementsType2() {
        }
    }
}
