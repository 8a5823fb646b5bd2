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
	public enum Enum_AncillaryBookingMethod
	{

		/// <remarks/>
		SPECIAL_SERVICE_REQUEST,

		/// <remarks/>
		AUXILIARY_SEGMENT,

		/// <remarks/>
		CONTACT_AIRLINE,

		/// <remarks/>
		NO_BOOKING_REQUIRED,

		/// <remarks/>
		PER_SERVICE_RECORD,

		/// <remarks/>
		ANY_ALLOWED,
	}
}
