using System;
using System.Xml.Serialization;
using webservices.sabre;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable 1591

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ChangeNbrInPartyType.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("ChangeNbrInPartyType.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class ChangeNbrInPartyTypePNRB
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string NewNbrInParty;

        [System.Xml.Serialization.XmlElementAttribute("SegmentNumber", DataType = "integer")]
        public string[] SegmentNumber;
    }
}
