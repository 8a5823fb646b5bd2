using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class PolicyDefaultTypePolicy
    {

        private bool dataPolicyIndField;

        private bool dataPolicyIndFieldSpecified;

        private string policyIDField;

        private object typeField;

        private string itemField;

        private ItemChoiceType4 itemElementNameField;

        private NodePath nodePathField;

        private string refsField;

        /// <remarks/>
        public bool DataPolicyInd
        {
            get
            {
                return this.dataPolicyIndField;
            }
            set
            {
                this.dataPolicyIndField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool DataPolicyIndSpecified
        {
            get
            {
                return this.dataPolicyIndFieldSpecified;
            }
            set
            {
                this.dataPolicyIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string PolicyID
        {
            get
            {
                return this.policyIDField;
            }
            set
            {
                this.policyIDField = value;
            }
        }

        /// <remarks/>
        public object Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [XmlElement("Description", typeof(string))]
        [XmlElement("PolicyLink", typeof(string), DataType = "anyURI")]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public ItemChoiceType4 ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }

        /// <remarks/>
        public NodePath NodePath
        {
            get
            {
                return this.nodePathField;
            }
            set
            {
                this.nodePathField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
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
