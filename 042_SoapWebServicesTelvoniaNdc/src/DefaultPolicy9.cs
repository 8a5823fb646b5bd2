using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("DefaultPolicy", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
    public partial class DefaultPolicy9 : PolicyDefaultType9
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "PolicyDefaultType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("PolicyDefaultType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public partial class PolicyDefaultType9
    {
        private PolicyDefaultTypePolicy9[] policyField;

        [XmlElement("Policy")]
        public PolicyDefaultTypePolicy9[] Policy
        {
            get { return policyField; }
            set { policyField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public partial class PolicyDefaultTypePolicy9
    {
        private bool dataPolicyIndField;
        private bool dataPolicyIndFieldSpecified;
        private string policyIDField;
        private object typeField;
        private string itemField;
        private ItemChoiceType76 itemElementNameField;
        private NodePath9 nodePathField;
        private string refsField;

        public bool DataPolicyInd
        {
            get { return dataPolicyIndField; }
            set { dataPolicyIndField = value; }
        }
        [XmlIgnore()]
        public bool DataPolicyIndSpecified
        {
            get { return dataPolicyIndFieldSpecified; }
            set { dataPolicyIndFieldSpecified = value; }
        }
        public string PolicyID
        {
            get { return policyIDField; }
            set { policyIDField = value; }
        }
        public object Type
        {
            get { return typeField; }
            set { typeField = value; }
        }
        [XmlElement("Description", typeof(string))]
        [XmlElement("PolicyLink", typeof(string), DataType = "anyURI")]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item
        {
            get { return itemField; }
            set { itemField = value; }
        }
        [XmlIgnore()]
        public ItemChoiceType76 ItemElementName
        {
            get { return itemElementNameField; }
            set { itemElementNameField = value; }
        }
        public NodePath9 NodePath
        {
            get { return nodePathField; }
            set { nodePathField = value; }
        }
        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get { return refsField; }
            set { refsField = value; }
        }
    }
}
