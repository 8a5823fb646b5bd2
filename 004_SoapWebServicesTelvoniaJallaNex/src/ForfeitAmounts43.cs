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
	[System.Xml.Serialization.XmlRootAttribute("ForfeitAmounts", Namespace="http://eltatra.com/flx/MileageRS", IsNullable=false)]
	public class ForfeitAmounts43 {
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Amount", DataType="integer")]
		public string Amount;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ForfeitFareAmount", DataType="integer")]
		public string ForfeitFareAmount;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ForfeitTaxAmount", DataType="integer")]
		public string ForfeitTaxAmount;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ForfeitTotalAmount", DataType="integer")]
		public string ForfeitTotalAmount;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute("NumberOfDecimals", DataType="integer")]
		public string NumberOfDecimals;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AllowPenaltyInResidualFare;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AllowPenaltyInResidualTaxes;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AllowForfeitBSPExchange;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AllowResidualTaxesInADCTaxes;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AllowHigherTaxesInResidual;
	}
}
