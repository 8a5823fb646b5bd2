using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true , Namespace="http://eltatra.com/flx/OrderListRQ")]
	[DebuggerStepThrough()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	public class TicketAutoExchangeTypePenalty11
	{
		private object itemField= null;
		private CommissionType11 commissionField= null;
		[XmlElement("Amount", typeof(CurrencyAmountOptType11))]
		[XmlElement("percentage", typeof(decimal))]
		public object Item
		{
			get {return itemField;}
			set {itemField = value;}
		}
		public CommissionType11 Commission
		{
			get {return commissionField;}
			set {commissionField = value;}
		}
	}
}
