using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
[System.Xml.Serialization.XmlRootAttribute("Reservation", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=false)]
public class Reservation1 : webservices.sabre.ReservationPNRB {
}
