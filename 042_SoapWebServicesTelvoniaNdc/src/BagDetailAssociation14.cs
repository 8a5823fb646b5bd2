using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = NamespaceConstants.OrderReshopRS)]
    [XmlRoot("BagDetailAssociation", Namespace = NamespaceConstants.OrderReshopRS, IsNullable = false)]
    public class BagDetailAssociation14
    {
        private string bagDisclosureReferencesField;
        private string checkedBagReferencesField;
        private string carryOnReferencesField;

        /// <remarks/>
        [XmlElement(DataType = "IDREFS")]
        public string BagDisclosureReferences
        {
            get { return this.bagDisclosureReferencesField; }
            set { this.bagDisclosureReferencesField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "IDREFS")]
        public string CheckedBagReferences
        {
            get { return this.checkedBagReferencesField; }
            set { this.checkedBagReferencesField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "IDREFS")]
        public string CarryOnReferences
        {
            get { return this.carryOnReferencesField; }
            set { this.carryOnReferencesField = value; }
        }
    }
}
