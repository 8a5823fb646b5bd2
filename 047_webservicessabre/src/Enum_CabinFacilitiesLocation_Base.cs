using System;
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Diagnostics.CodeAnalysis;
using WebLogBase;
namespace webservices.sabre
{
	/// <remarks/>
	[XmlType(Namespace = "http://stl.sabre.com/Merchandising/v8")]
	[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public enum Enum_CabinFacilitiesLocation_Base
	{

		/// <remarks/>
		CenterSection,

		/// <remarks/>
		LeftSideSection,

		/// <remarks/>
		LeftCenterSection,

		/// <remarks/>
		RightSideSection,

		/// <remarks/>
		RightCenterSection,

		/// <remarks/>
		Other_,
	}
}
