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
    [XmlRootAttribute("FareQualifierCodes", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
    public partial class FareQualifierCodes9
    {
        private FareQualifierType9[] fareQualifierCodeField;

        [XmlElement("FareQualifierCode")]
        public FareQualifierType9[] FareQualifierCode
        {
            get { return fareQualifierCodeField; }
            set { fareQualifierCodeField = value; }
        }
    }
}
