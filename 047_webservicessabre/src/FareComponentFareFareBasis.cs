using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.sabre {

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2003/07")]
    public class FareComponentFareFareBasis {
        [XmlAttribute()]
        public string FareBasisCode;

        [XmlAttribute()]
        public ushort FareBasisCodeLength;

        [XmlIgnore()]
        public bool FareBasisCodeLengthSpecified;

        [XmlAttribute()]
        public string FareClassCode;

        [XmlAttribute()]
        public ushort FareClassCodeLength;

        [XmlIgnore()]
        public bool FareClassCodeLengthSpecified;

        [XmlAttribute()]
        public string OriginalFareBasisCode;
    }
}
