using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
namespace SoapWebServices.Telvonia.JallaNex {
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	[System.Xml.Serialization.XmlRootAttribute("OperatingCarrierDisclosure", Namespace="http://eltatra.com/flx/MileageRS", IsNullable=false)]
	public class OperatingCarrierDisclosure43 {
		/// <remarks/>
		public string AirlineCode;
		/// <remarks/>
		public string AirlineName;
		/// <remarks/>
		public FlightNumber43 FlightNumber;
	}
}
