#pragma warning disable 1591

namespace webservices.sabre
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    [System.Xml.Serialization.XmlRootAttribute("Loyalty", Namespace="http://services.sabre.com/sp/pd/v3_5", IsNullable=false)]
    public class OpenReservationElementTypeLoyaltyLoyalty1 : Loyalty3 {
    }
}
#pragma warning restore 1591
