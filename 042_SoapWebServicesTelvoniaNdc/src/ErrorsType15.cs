using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ErrorsType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("ErrorsType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class ErrorsType15 {
		
		private ErrorType15[] errorField;
		
		[System.Xml.Serialization.XmlElementAttribute("Error")]
		public ErrorType15[] Error {
			get {
				return this.errorField;
			}
			set {
				this.errorField = value;
			}
		}
	}
}
