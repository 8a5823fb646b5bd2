using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ET_FareInfoType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ET_FareInfoType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class ET_FareInfoType6
    {

        private ET_FareInfoTypeWaiver6[] waiverField;

        private ET_FareInfoTypeRuleInd6[] ruleIndField;

        private ET_FareInfoTypeDetail6 detailField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Waiver")]
        public ET_FareInfoTypeWaiver6[] Waiver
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RuleInd")]
        public ET_FareInfoTypeRuleInd6[] RuleInd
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

        /// <remarks/>
        public ET_FareInfoTypeDetail6 Detail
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
