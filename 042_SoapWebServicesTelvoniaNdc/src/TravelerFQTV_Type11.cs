using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(TypeName = "TravelerFQTV_Type" , Namespace="http://eltatra.com/flx/OrderListRQ")]
	[DebuggerStepThrough()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlRoot("TravelerFQTV_Type" , Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
	public class TravelerFQTV_Type11
	{
		private AirlineID11 airlineIDField= null;
		private TravelerFQTV_TypeAccount11 accountField= null;
		private string programIDField= null;
		private string refsField= null;
		public AirlineID11 AirlineID
		{
			get {return airlineIDField;}
			set {airlineIDField = value;}
		}
		public TravelerFQTV_TypeAccount11 Account
		{
			get {return accountField;}
			set {accountField = value;}
		}
		public string ProgramID
		{
			get {return programIDField;}
			set {programIDField = value;}
		}
		[XmlAttribute(DataType="IDREFS")]
		public string refs
		{
			get {return refsField;}
			set {refsField = value;}
		}
	}
}
