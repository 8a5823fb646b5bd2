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
	[XmlType(Namespace = "http://services.sabre.com/merch/products/v03")]
	[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public enum Enum_AncillaryFeeApplicationMethod
	{

		/// <remarks/>
		ONE_WAY,

		/// <remarks/>
		ROUND_TRIP,

		/// <remarks/>
		ITEM,

		/// <remarks/>
		TRAVEL,

		/// <remarks/>
		PER_CHECKED_PORTION,

		/// <remarks/>
		PER_BAGGAGE_TRAVEL,

		/// <remarks/>
		TICKET,

		/// <remarks/>
		PER_1KG_OVER_FREE_BAGGAGE_ALLOWANCE,

		/// <remarks/>
		PER_5KG_OVER_FREE_BAGGAGE_ALLOWANCE,

		/// <remarks/>
		[XmlEnum("0.5%_OF_FARE_PER_KG")]
		Item05_OF_FARE_PER_KG,

		/// <remarks/>
		[XmlEnum("1%_OF_FARE_PER_KG")]
		Item1_OF_FARE_PER_KG,

		/// <remarks/>
		[XmlEnum("1.5%_OF_FARE_PER_KG")]
		Item15_OF_FARE_PER_KG,
	}
}
