using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PolicyAugmentationType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("PolicyAugmentationType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class PolicyAugmentationType15 {
		
		private PolicyAugmentationTypePolicy15[] policyField;
		
		[System.Xml.Serialization.XmlElementAttribute("Policy")]
		public PolicyAugmentationTypePolicy15[] Policy {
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
	public partial class PolicyAugmentationTypePolicy15 {
		
		private System.Xml.XmlElement[] anyField;
		
		private string refsField;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any {
			get {
				return this.anyField;
			}
			set {
				this.anyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
		public string refs {
			get {
				return this.refsField;
			}
			set {
				this.refsField = value;
			}
		}
	}
}
