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
[System.Xml.Serialization.XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", TypeName = "APISRequest.PNRB")]
[System.Xml.Serialization.XmlRootAttribute("APISRequest.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
public class APISRequestPNRB
{

    public DOCAEntryPNRB DOCAEntry;

    public DOCOEntryPNRB DOCOEntry;

    public DOCSEntryPNRB DOCSEntry;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;

    public APISRequestPNRB()
    {
    }
}
