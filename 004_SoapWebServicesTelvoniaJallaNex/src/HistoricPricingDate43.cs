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
	[System.Xml.Serialization.XmlRootAttribute("HistoricPricingDate", Namespace="http://eltatra.com/flx/MileageRS", IsNullable=false)]
	public class HistoricPricingDate43 {
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Date", DataType="date")]
		public DateTime Date;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Time")]
		public string Time;
	}
}
