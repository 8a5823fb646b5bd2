using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "WarningsType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRootAttribute("WarningsType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public partial class WarningsType8 : IWarningsType
    {
        private WarningType8[] warningField;

        [XmlElement("Warning")]
        public WarningType8[] Warning
        {
            get { return warningField; }
            set { warningField = value; }
        }

        IWarningType[] IWarningsType.Warning
        {
            get { return Warning; }
        }
    }
}
