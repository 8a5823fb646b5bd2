using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "BagAllowanceDescType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [XmlRoot("BagAllowanceDescType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class BagAllowanceDescType3
    {
        private string applicablePartyField;

        private string applicableBagField;

        private Description3[] descriptionsField;

        private string refsField;

        private string conceptField;

        /// <remarks/>
        public string ApplicableParty
        {
            get { return this.applicablePartyField; }
            set { this.applicablePartyField = value; }
        }

        /// <remarks/>
        public string ApplicableBag
        {
            get { return this.applicableBagField; }
            set { this.applicableBagField = value; }
        }

        /// <remarks/>
        [XmlArrayItem("Description", IsNullable = false)]
        public Description3[] Descriptions
        {
            get { return this.descriptionsField; }
            set { this.descriptionsField = value; }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get { return this.refsField; }
            set { this.refsField = value; }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Concept
        {
            get { return this.conceptField; }
            set { this.conceptField = value; }
        }
    }
}
