#pragma warning disable 1591

namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class OpenReservationElementsType {
        
        [System.Xml.Serialization.XmlElementAttribute("OpenReservationElement")]
        public OpenReservationElementType[] OpenReservationElement;
    }
}
#pragma warning restore 1591
