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
	public class TravelerFQTV_TypeAccount11
	{
		private TravelerFQTV_TypeAccountSignInID11 signInIDField= null;
		private TravelerFQTV_TypeAccountNumber11 numberField= null;
		private string fQTVStatusField= null;
		private string refsField= null;
		public TravelerFQTV_TypeAccountSignInID11 SignInID
		{
			get {return signInIDField;}
			set {signInIDField = value;}
		}
		public TravelerFQTV_TypeAccountNumber11 Number
		{
			get {return numberField;}
			set {numberField = value;}
		}
		public string FQTVStatus
		{
			get {return fQTVStatusField;}
			set {fQTVStatusField = value;}
		}
		[XmlAttribute(DataType="IDREFS")]
		public string refs
		{
			get {return refsField;}
			set {refsField = value;}
		}
	}
}
