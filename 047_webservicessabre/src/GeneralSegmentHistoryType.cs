using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class GeneralSegmentHistoryType
    {
        public string HistoryAction;
        public string ActionCode;
        public string VendorCode;
        public string DateTime;
        public string Text;
    }
}
