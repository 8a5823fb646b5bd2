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
	[System.Xml.Serialization.XmlRootAttribute("HistoricalPricingInfo", Namespace="http://eltatra.com/flx/MileageRS", IsNullable=false)]
	public class HistoricalPricingInfo43 {
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("RecordLocator", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("ReservationDateTime", typeof(HistoricalPricingInfoReservationDateTime43))]
		[System.Xml.Serialization.XmlElementAttribute("TicketedDateTime", typeof(HistoricalPricingInfoTicketedDateTime43))]
		public object[] Items;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class HistoricalPricingInfoReservationDateTime43 {
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public DateTime Date;
		/// <remarks/>
		public string Time;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class HistoricalPricingInfoTicketedDateTime43 {
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public DateTime Date;
		/// <remarks/>
		public string Time;
	}
}
