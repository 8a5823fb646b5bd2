using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MediaType", Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [XmlRoot("MediaType", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = true)]
    [XmlInclude(typeof(Media93))]
    [Serializable]
    public class MediaType93
    {
        public string Url;
        public MediaTypeWidth93 Width;
        public MediaTypeHeight93 Height;
        public MediaTypeType93 Type;
    }
}
