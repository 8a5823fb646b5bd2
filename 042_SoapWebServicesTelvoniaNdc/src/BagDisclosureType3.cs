using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "BagDisclosureType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [XmlRoot("BagDisclosureType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class BagDisclosureType3
    {
        private string bagRuleField;

        private Description3[] descriptionsField;

        private Remarks3 remarksField;

        private string refsField;

        /// <remarks/>
        public string BagRule
        {
            get { return this.bagRuleField; }
            set { this.bagRuleField = value; }
        }

        /// <remarks/>
        [XmlArrayItem("Description", IsNullable = false)]
        public Description3[] Descriptions
        {
            get { return this.descriptionsField; }
            set { this.descriptionsField = value; }
        }

        /// <remarks/>
        public Remarks3 Remarks
        {
            get { return this.remarksField; }
            set { this.remarksField = value; }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get { return this.refsField; }
            set { this.refsField = value; }
        }
    }
}
