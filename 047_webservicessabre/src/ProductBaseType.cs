using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class ProductBaseType {

        public string ProductType;

        public string VendorCode;

        public string StatusCode;

        public string StartPoint;

        public System.DateTime StartDateTime;

        [XmlIgnoreAttribute()]
        public bool StartDateTimeSpecified;

        public string EndPoint;

        public System.DateTime EndDateTime;

        [XmlIgnoreAttribute()]
        public bool EndDateTimeSpecified;

        [XmlElementAttribute("Text")]
        public string[] Text;

        public int SegmentReference;

        [XmlIgnoreAttribute()]
        public bool SegmentReferenceSpecified;
    }
}
