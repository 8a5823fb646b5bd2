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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "getReservation.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("getReservation.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class getReservationPNRB
    {
        public string UniqueID;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime CreateDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }
}
