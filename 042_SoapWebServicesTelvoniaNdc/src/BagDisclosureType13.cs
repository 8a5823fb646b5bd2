using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagDisclosureType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagDisclosureType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class BagDisclosureType13 {
        private string bagRuleField;
        private Description13[] descriptionsField;
        private Remarks13 remarksField;
        private string refsField;

        /// <remarks/>
        public string BagRule
        {
            get { return this.bagRuleField; }
            set { this.bagRuleField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description13[] Descriptions
        {
            get { return this.descriptionsField; }
            set { this.descriptionsField = value; }
        }

        /// <remarks/>
        public Remarks13 Remarks
        {
            get { return this.remarksField; }
            set { this.remarksField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get { return this.refsField; }
            set { this.refsField = value; }
        }
    }
}
