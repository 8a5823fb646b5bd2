using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    public class ET_FareInfoTypeRuleInd14
    {
        private string ruleCodeField;

        [XmlElementAttribute(DataType="integer")]
        public string RuleCode
        {
            get
            {
                return this.ruleCodeField;
            }
            set
            {
                this.ruleCodeField = value;
            }
        }
    }
}
