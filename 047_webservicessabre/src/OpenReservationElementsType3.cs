#pragma warning disable 1591

namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OpenReservationElementsType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class OpenReservationElementsType3 {
        
        [System.Xml.Serialization.XmlElementAttribute("OpenReservationElement")]
        public OpenReservationElementType2[] OpenReservationElement;
    }
}
#pragma warning restore 1591
