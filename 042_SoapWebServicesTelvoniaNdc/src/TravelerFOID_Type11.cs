using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(TypeName = "TravelerFOID_Type" , Namespace="http://eltatra.com/flx/OrderListRQ")]
	[DebuggerStepThrough()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlRoot("TravelerFOID_Type" , Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
	public class TravelerFOID_Type11
	{
		private TravelerFOID_TypeFOID11[] fOIDField= null;
		private string refsField= null;
		[XmlElement("FOID")]
		public TravelerFOID_TypeFOID11[] FOID
		{
			get {return fOIDField;}
			set {fOIDField = value;}
		}
		[XmlAttribute(DataType="IDREFS")]
		public string refs
		{
			get {return refsField;}
			set {refsField = value;}
		}
	}
}
