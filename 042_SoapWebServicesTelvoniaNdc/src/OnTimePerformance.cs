using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://ndc.eltatra.com/aug", IsNullable = false)]
    public class OnTimePerformance
    {
        [System.Xml.Serialization.XmlElementAttribute("Late")]
        public OnTimePerformanceLate[] Late { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Percent { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Period { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CancelledPercent { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SpecialHighlightInd { get; set; }
    }
}
