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
	public class TravelerFOID_TypeFOID11
	{
		private string typeField= null;
		private string idField= null;
		private string issuerField= null;
		public string Type
		{
			get {return typeField;}
			set {typeField = value;}
		}
		public string ID
		{
			get {return idField;}
			set {idField = value;}
		}
		public string Issuer
		{
			get {return issuerField;}
			set {issuerField = value;}
		}
	}
}
