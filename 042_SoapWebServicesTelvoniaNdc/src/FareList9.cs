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
    [XmlRootAttribute("FareList", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
    public partial class FareList9
    {
        private FareListFareGroup9[] fareGroupField;

        [XmlElement("FareGroup")]
        public FareListFareGroup9[] FareGroup
        {
            get { return fareGroupField; }
            set { fareGroupField = value; }
        }
    }
}
