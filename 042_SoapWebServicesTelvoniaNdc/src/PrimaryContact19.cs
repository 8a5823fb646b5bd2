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
	[System.Xml.Serialization.XmlRootAttribute("PrimaryContact", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class PrimaryContact19 {
		
		private PrimaryContactName19 nameField;
		
		private PrimaryContactContact19[] contactField;
		
		public PrimaryContactName19 Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Contact")]
		public PrimaryContactContact19[] Contact {
			get {
				return this.contactField;
			}
			set {
				this.contactField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class PrimaryContactName19 {
		
		private PrimaryContactNameSurname19 surnameField;
		
		private PrimaryContactNameGiven19[] givenField;
		
		private PrimaryContactNameMiddle19[] middleField;
		
		private string refsField;
		
		private string objectMetaReferencesField;
		
		public PrimaryContactNameSurname19 Surname {
			get {
				return this.surnameField;
			}
			set {
				this.surnameField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Given")]
		public PrimaryContactNameGiven19[] Given {
			get {
				return this.givenField;
			}
			set {
				this.givenField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Middle")]
		public PrimaryContactNameMiddle19[] Middle {
			get {
				return this.middleField;
			}
			set {
				this.middleField = value;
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
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
		public string ObjectMetaReferences {
			get {
				return this.objectMetaReferencesField;
			}
			set {
				this.objectMetaReferencesField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class PrimaryContactContact19 : KeyObjectBaseType15 {
		
		private object itemField;
		
		[System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact15))]
		[System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact15))]
		[System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod15))]
		[System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact15))]
		public object Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
	}
}
