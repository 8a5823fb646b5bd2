using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;


namespace webservices.amadeus
{
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", TypeName = "DatedOperatingLegType")]
	[XmlRoot("DatedOperatingLegType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
	public class DatedOperatingLegType3
	{
    		[XmlElement(DataType = "token")]
    		public string DatedOperatingLegID;
    
    		public CarrierAircraftTypeType3 CarrierAircraftType;
    
    		public bool ChangeofGaugeInd;
    
    		[XmlIgnore]
    		public bool ChangeofGaugeIndSpecified;
    
    		public MeasureType5 DistanceMeasure;
    
    		public TransportDepType3 Dep;
    
    		public TransportArrivalType3 Arrival;
    
    		public IATA_AircraftTypeType3 IATA_AircraftType;
    
    		[XmlElement(DataType = "duration")]
    		public string OnGroundTime;
	}
}
