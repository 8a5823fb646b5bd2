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
    [XmlRootAttribute("Policies", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
    public partial class Policies9
    {
        private PoliciesPolicy9[] policyField;

        [XmlElement("Policy")]
        public PoliciesPolicy9[] Policy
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
    public partial class PoliciesPolicy9 : PolicyType10
    {
        private DefaultPolicy9 defaultPolicyField;
        private PolicyAugmentation9 policyAugmentationField;

        public DefaultPolicy9 DefaultPolicy
        {
            get { return defaultPolicyField; }
            set { defaultPolicyField = value; }
        }
        public PolicyAugmentation9 PolicyAugmentation
        {
            get { return policyAugmentationField; }
            set { policyAugmentationField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("PolicyAugmentation", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
    public partial class PolicyAugmentation9 : PolicyAugmentationType9
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "PolicyAugmentationType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("PolicyAugmentationType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public partial class PolicyAugmentationType9
    {
        private PolicyAugmentationTypePolicy9[] policyField;

        [XmlElement("Policy")]
        public PolicyAugmentationTypePolicy9[] Policy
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
    public partial class PolicyAugmentationTypePolicy9
    {
        private System.Xml.XmlElement[] anyField;
        private string refsField;

        [XmlAnyElement()]
        public System.Xml.XmlElement[] Any
        {
            get { return anyField; }
            set { anyField = value; }
        }
        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get { return refsField; }
            set { refsField = value; }
        }
    }
}
