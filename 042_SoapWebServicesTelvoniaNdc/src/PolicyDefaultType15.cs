using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PolicyDefaultType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("PolicyDefaultType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class PolicyDefaultType15 {
		
		private PolicyDefaultTypePolicy15[] policyField;
		
		[System.Xml.Serialization.XmlElementAttribute("Policy")]
		public PolicyDefaultTypePolicy15[] Policy {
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
	public partial class PolicyDefaultTypePolicy15 {
		
		private bool dataPolicyIndField;
		
		private bool dataPolicyIndFieldSpecified;
		
		private string policyIDField;
		
		private object typeField;
		
		private string itemField;
		
		private ItemChoiceType124 itemElementNameField;
		
		private NodePath15 nodePathField;
		
		private string refsField;
		
		public bool DataPolicyInd {
			get {
				return this.dataPolicyIndField;
			}
			set {
				this.dataPolicyIndField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DataPolicyIndSpecified {
			get {
				return this.dataPolicyIndFieldSpecified;
			}
			set {
				this.dataPolicyIndFieldSpecified = value;
			}
		}
		
		public string PolicyID {
			get {
				return this.policyIDField;
			}
			set {
				this.policyIDField = value;
			}
		}
		
		public object Type {
			get {
				return this.typeField;
			}
			set {
				this.typeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Description", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("PolicyLink", typeof(string), DataType="anyURI")]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
		public string Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ItemChoiceType124 ItemElementName {
			get {
				return this.itemElementNameField;
			}
			set {
				this.itemElementNameField = value;
			}
		}
		
		public NodePath15 NodePath {
			get {
				return this.nodePathField;
			}
			set {
				this.nodePathField = value;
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
