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
	[XmlType(TypeName = "FlightLeg.OPS", Namespace = "http://services.sabre.com/STL/v01")]
	[XmlRoot("FlightLeg.OPS", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
	public class FlightLegOPS
	{
		public FlightIdentifierwithSuffix FlightId;

		public FlightIdentifierwithSuffix ReplacementFlightId;

		public FlightLegIdentifier FlightLegId;

		public FlightLegIdentifier ReplacementFlightLegId;

		public FlightLegOPSFlightLegReferenceNumber FlightLegReferenceNumber;

		public FlightLegOPSServiceType ServiceType;

		public FlightLegOPSVersionNumber VersionNumber;

		public EquipmentInformation Equipment;

		public FlightAirports Airports;

		public FlightTimes Time;

		[XmlArrayItem("Delay", IsNullable = false)]
		public Delays[] Delay;

		public FlightLegOPSStatus Status;

		public FlightLegOPSSpecialStatus SpecialStatus;

		public GateInformation Gate;

		public FlightLegOPSChangeReasons ChangeReasons;

		public FlightLegOPSCancelReasonCode CancelReasonCode;

		[XmlArrayItem("Remark", IsNullable = false)]
		public RemarksRemark[] Remarks;

		public FlightIdentifierwithSuffix OnwardFlight;

		public PassengerCounts PassengerCounts;
	}

}
