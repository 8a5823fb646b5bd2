using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{

	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "FlownCoupon.Details", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
	[XmlRoot("FlownCoupon.Details", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
	public class FlownCouponDetails
	{
		public string MarketingProvider;

		public string MarketingFlightNumber;

		public string OperatingProvider;

		public string OperatingFlightNumber;
        
		public ClassOfServiceDetails ClassOfService;

		public string DepartureCity;

		public DateTime DepartureDateTime;

		public DateTime ArrivalDateTime;

		[XmlIgnore]
		public bool ArrivalDateTimeSpecified;

		public string ArrivalCity;

		[XmlElement(DataType = "date")]
		public DateTime FlightOriginalDate;

		[XmlIgnore]
		public bool FlightOriginalDateSpecified;

		[XmlAttribute(DataType = "integer")]
		public string coupon;
	}
}
