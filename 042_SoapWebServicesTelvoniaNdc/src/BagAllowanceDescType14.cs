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
    [XmlType(TypeName = "BagAllowanceDescType", Namespace = NamespaceConstants.OrderReshopRS)]
    [XmlRoot("BagAllowanceDescType", Namespace = NamespaceConstants.OrderReshopRS, IsNullable = true)]
    public class BagAllowanceDescType14 : IBagAllowanceDescType
    {
        private string applicablePartyField;
        private string applicableBagField;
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
        public Description14[] Descriptions { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get { return this.refsField; }
            set { this.refsField = value; }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string Concept
        {
            get { return this.conceptField; }
            set { this.conceptField = value; }
        }

        IDescriptionType[] IBagAllowanceDescType.Descriptions { get => this.Descriptions; }
    }
}
