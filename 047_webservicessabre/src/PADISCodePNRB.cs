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
[System.Xml.Serialization.XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", TypeName = "PADISCode.PNRB")]
[System.Xml.Serialization.XmlRootAttribute("PADISCode.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
public class PADISCodePNRB
{

    public string Code;

    public short BitCode;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BitCodeSpecified;

    public PADISCodePNRB()
    {
    }
}
