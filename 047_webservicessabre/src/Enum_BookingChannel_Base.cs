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
	[XmlType(Namespace = "http://opentravel.org/common/v02")]
	[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public enum Enum_BookingChannel_Base
	{

		/// <remarks/>
		Agent,

		/// <remarks/>
		[XmlEnum("Alternative Distribution System (ADS)")]
		AlternativeDistributionSystemADS,

		/// <remarks/>
		[XmlEnum("Central Reservation System (CRS)")]
		CentralReservationSystemCRS,

		/// <remarks/>
		[XmlEnum("Global Distribution System (GDS)")]
		GlobalDistributionSystemGDS,

		/// <remarks/>
		Internet,

		/// <remarks/>
		Kiosk,

		/// <remarks/>
		[XmlEnum("Property Management System (PMS)")]
		PropertyManagementSystemPMS,

		/// <remarks/>
		[XmlEnum("Sales And Catering System (SCS)")]
		SalesAndCateringSystemSCS,

		/// <remarks/>
		[XmlEnum("Tour Operator System (TOS)")]
		TourOperatorSystemTOS,

		/// <remarks/>
		Other_,
	}
}
