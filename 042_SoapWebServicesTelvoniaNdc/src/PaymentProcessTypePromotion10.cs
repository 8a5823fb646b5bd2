using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc
{
	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	public class PaymentProcessTypePromotion10 : PromotionType10
	{
		private Associations10 associationsField;

		/// <remarks/>
		public Associations10 Associations
		{
			get => associationsField;
			set => associationsField = value;
		}
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	public class PaymentProcessTypePayer10
	{
		private string contactInfoRefsField;

		/// <remarks/>
		[XmlElement(DataType = "IDREFS")]
		public string ContactInfoRefs
		{
			get => contactInfoRefsField;
			set => contactInfoRefsField = value;
		}
	}
}
