using SoapWebServices.Telvonia.Ndc;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {


    ///<remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "BagDisclosureType", Namespace = NamespaceConstants.OrderReshopRS)]
    [XmlRoot("BagDisclosureType", Namespace = NamespaceConstants.OrderReshopRS, IsNullable = true)]
    public class BagDisclosureType14
    {
        private string bagRuleField;
        private string refsField;

        /// <remarks/>
        public string BagRule
        {
            get { return this.bagRuleField; }
            set { this.bagRuleField = value; }
        }

        /// <remarks/>
        [XmlArrayItem("Description", IsNullable = false)]
        public Description14[] Descriptions { get; set; }

        /// <remarks/>
        public Remarks14 Remarks { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get { return this.refsField; }
            set { this.refsField = value; }
        }
    }
}
