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
	[System.Xml.Serialization.XmlRootAttribute("ContactMetadatas", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class ContactMetadatas19 {
		
		private ContactMetadata19[] contactMetadataField;
		
		[System.Xml.Serialization.XmlElementAttribute("ContactMetadata")]
		public ContactMetadata19[] ContactMetadata {
			get {
				return this.contactMetadataField;
			}
			set {
				this.contactMetadataField = value;
			}
		}
	}
}
