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
	[System.Xml.Serialization.XmlRootAttribute("AircraftMetadatas", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class AircraftMetadatas19 {
		
		private AircraftMetadata19[] aircraftMetadataField;
		
		[System.Xml.Serialization.XmlElementAttribute("AircraftMetadata")]
		public AircraftMetadata19[] AircraftMetadata {
			get {
				return this.aircraftMetadataField;
			}
			set {
				this.aircraftMetadataField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("AircraftMetadata", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class AircraftMetadata19 : AircraftMetadataType15 {
	}
}
