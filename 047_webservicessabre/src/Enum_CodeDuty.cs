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
	[XmlType(Namespace = "http://services.sabre.com/STL/v02")]
	[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public enum Enum_CodeDuty
	{

		/// <remarks/>
		[XmlEnum("1")]
		Item1,

		/// <remarks/>
		[XmlEnum("2")]
		Item2,

		/// <remarks/>
		[XmlEnum("4")]
		Item4,

		/// <remarks/>
		[XmlEnum("5")]
		Item5,

		/// <remarks/>
		[XmlEnum("6")]
		Item6,

		/// <remarks/>
		[XmlEnum("7")]
		Item7,

		/// <remarks/>
		[XmlEnum("8")]
		Item8,

		/// <remarks/>
		[XmlEnum("9")]
		Item9,

		/// <remarks/>
		[XmlEnum("#")]
		Item,

		/// <remarks/>
		[XmlEnum("@")]
		Item3,

		/// <remarks/>
		[XmlEnum("'")]
		Item10,

		/// <remarks/>
		[XmlEnum("*")]
		Item11,

		/// <remarks/>
		[XmlEnum("-")]
		Item12,

		/// <remarks/>
		[XmlEnum("$")]
		Item13,

		/// <remarks/>
		[XmlEnum("/")]
		Item14,
	}
}
