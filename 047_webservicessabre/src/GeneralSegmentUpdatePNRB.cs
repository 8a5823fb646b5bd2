using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable 1591

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "GeneralSegmentUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("GeneralSegmentUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class GeneralSegmentUpdatePNRB
    {
        public Line Line;

        public GeneralSegmentUpdatePNRBVendor Vendor;

        public string NumberInParty;

        public GeneralSegmentUpdatePNRBLocation Location;

        public string DateTime;

        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
}
