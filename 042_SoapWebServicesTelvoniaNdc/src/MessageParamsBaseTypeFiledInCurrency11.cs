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
	public class MessageParamsBaseTypeFiledInCurrency11
	{
		private CurrCode12 currCodeField= null;
		private string amountField= null;
		public CurrCode12 CurrCode
		{
			get {return currCodeField;}
			set {currCodeField = value;}
		}
		[XmlAttribute()]
		public string Amount
		{
			get {return amountField;}
			set {amountField = value;}
		}
	}
}
