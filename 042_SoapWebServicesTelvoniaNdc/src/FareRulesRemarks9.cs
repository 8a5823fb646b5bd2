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
    [XmlRootAttribute("FareRulesRemarks", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
    public partial class FareRulesRemarks9
    {
        private FareRulesRemarksFareRulesRemark9[] fareRulesRemarkField;

        [XmlElement("FareRulesRemark")]
        public FareRulesRemarksFareRulesRemark9[] FareRulesRemark
        {
            get { return fareRulesRemarkField; }
            set { fareRulesRemarkField = value; }
        }
    }
}
