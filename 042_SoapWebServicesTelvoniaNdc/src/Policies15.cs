using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("Policies", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class Policies15 {
		
		private PoliciesPolicy15[] policyField;
		
		[System.Xml.Serialization.XmlElementAttribute("Policy")]
		public PoliciesPolicy15[] Policy {
			get {
				return this.policyField;
			}
			set {
				this.policyField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class PoliciesPolicy15 : PolicyType25 {
		
		private DefaultPolicy15 defaultPolicyField;
		
		private PolicyAugmentation15 policyAugmentationField;
		
		public DefaultPolicy15 DefaultPolicy {
			get {
				return this.defaultPolicyField;
			}
			set {
				this.defaultPolicyField = value;
			}
		}
		
		public PolicyAugmentation15 PolicyAugmentation {
			get {
				return this.policyAugmentationField;
			}
			set {
				this.policyAugmentationField = value;
			}
		}
	}
}
