using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ET_FareInfoType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [XmlRootAttribute("ET_FareInfoType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class ET_FareInfoType14
    {
        private ET_FareInfoTypeWaiver14[] waiverField;

        private ET_FareInfoTypeRuleInd14[] ruleIndField;

        private ET_FareInfoTypeDetail14 detailField;

        private string refsField;

        [XmlElementAttribute("Waiver")]
        public ET_FareInfoTypeWaiver14[] Waiver
        {
            get
            {
                return this.waiverField;
            }
            set
            {
                this.waiverField = value;
            }
        }

        [XmlElementAttribute("RuleInd")]
        public ET_FareInfoTypeRuleInd14[] RuleInd
        {
            get
            {
                return this.ruleIndField;
            }
            set
            {
                this.ruleIndField = value;
            }
        }

        public ET_FareInfoTypeDetail14 Detail
        {
            get
            {
                return this.detailField;
            }
            set
            {
                this.detailField = value;
            }
        }

        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
