namespace SoapWebServices.Telvonia.JallaNex
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("Commission", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class Commission5 {
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public CommissionType62 Type;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CommissionSource;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RuleCode;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Reason;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
}
