using SoapWebServices;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.JallaNex
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseFareType", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("BaseFareType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
	public partial class BaseFareType97{
		public FiledIn95 FiledIn;
		public SurchargesType97 Surcharges;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
		public string Amount;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("FiledIn", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=false)]
	public partial class FiledIn95{
		public CurrencyCode95 CurrencyCode;
		public FiledInAmount95 Amount;
		public FiledInNUCAmount95 NUCAmount;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	public partial class FiledInAmount95{
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string BulkMask;

		[System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
		public string Value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	public partial class FiledInNUCAmount95{
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ROE;

		[System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
		public string Value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargesType", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("SurchargesType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
	public partial class SurchargesType97{
		[System.Xml.Serialization.XmlElementAttribute("Surcharge")]
		public SurchargeType97[] Surcharge;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
		public string Amount;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargeType", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("SurchargeType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
	public partial class SurchargeType97 : SurchargeTypeBasic95{
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
		public string Segment;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ONPoint;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string OFFPoint;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("SurchargeTypeBasic", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SurchargeType97))]
	public partial class SurchargeTypeBasic95{
		public string Designator;
		public string Description;
		public FiledCurrencyCode95 FiledCurrencyCode;
		public FiledAmount95 FiledAmount;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
		public string Amount;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("FiledCurrencyCode", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=false)]
	public partial class FiledCurrencyCode95 : CurrencyCodeType97{
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("FiledAmount", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=false)]
	public partial class FiledAmount95{
		[System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
		public string Value;
	}

}
