using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace webservices.sabre;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", TypeName = "CogFlight.PNRB")]
[System.Xml.Serialization.XmlRootAttribute("CogFlight.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
public class CogFlightPNRB
{

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool first;

    [XmlIgnore]
    public bool firstSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool secondary;

    [XmlIgnore]
    public bool secondarySpecified;

    public CogFlightPNRB()
    {
    }
}
