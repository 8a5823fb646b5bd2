#pragma warning disable 1591

namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OpenReservationElementsType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("OpenReservationElementsType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class OpenReservationElementsType4 {
        
        [System.Xml.Serialization.XmlElementAttribute("OpenReservationElement")]
        public OpenReservationElementType3[] OpenReservationElement;
    }
}
#pragma warning restore 1591
