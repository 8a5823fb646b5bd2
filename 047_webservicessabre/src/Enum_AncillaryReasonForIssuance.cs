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
	public enum Enum_AncillaryReasonForIssuance
	{

		/// <remarks/>
		AIR_TRANSPORTATION,

		/// <remarks/>
		GROUND_TRANSPORT_NON_AIR_SERVICES,

		/// <remarks/>
		BAGGAGE,

		/// <remarks/>
		FINANCIAL_IMPACT,

		/// <remarks/>
		AIRPORT_SERVICES,

		/// <remarks/>
		MERCHANDISE,

		/// <remarks/>
		IN_FLIGHT_SERVICES,

		/// <remarks/>
		INDIVIDUAL_AIRLINE_USE,

		/// <remarks/>
		OTHER,

		/// <remarks/>
		UNKNOWN,
	}
}
