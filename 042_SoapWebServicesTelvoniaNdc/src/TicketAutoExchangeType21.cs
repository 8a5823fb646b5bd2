using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(TypeName = "TicketAutoExchangeType" , Namespace="http://eltatra.com/flx/OrderListRQ")]
	[DebuggerStepThrough()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlRoot("TicketAutoExchangeType" , Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
	public class TicketAutoExchangeType21
	{
		private TicketAutoExchangeTypePenalty11 penaltyField= null;
		private CurrencyAmountOptType11 originalAmountField= null;
		private CurrCode12 currCodeField= null;
		private TicketAutoExchangeTypeTicketNumber11[] ticketNumbersField= null;
		private string refsField= null;
		public TicketAutoExchangeTypePenalty11 Penalty
		{
			get {return penaltyField;}
			set {penaltyField = value;}
		}
		public CurrencyAmountOptType11 OriginalAmount
		{
			get {return originalAmountField;}
			set {originalAmountField = value;}
		}
		public CurrCode12 CurrCode
		{
			get {return currCodeField;}
			set {currCodeField = value;}
		}
		[XmlArrayItem("TicketNumber" , IsNullable=false)]
		public TicketAutoExchangeTypeTicketNumber11[] TicketNumbers
		{
			get {return ticketNumbersField;}
			set {ticketNumbersField = value;}
		}
		[XmlAttribute(DataType="IDREFS")]
		public string refs
		{
			get {return refsField;}
			set {refsField = value;}
		}
	}
}
