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
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("Notices", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
    public partial class Notices3
    {
        private NoticesNotice3[] noticeField;

        [XmlElement("Notice")]
        public NoticesNotice3[] Notice
        {
            get { return noticeField; }
            set { noticeField = value; }
        }
    }
}
