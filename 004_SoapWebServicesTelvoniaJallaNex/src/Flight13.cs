namespace SoapWebServices.Telvonia.JallaNex
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("Flight", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class Flight13 {
		
		/// <remarks/>
		public string ElementNumber;
		
		/// <remarks/>
		public Departure58 Departure;
		
		/// <remarks/>
		public Arrival58 Arrival;
		
		/// <remarks/>
		public Carrier15 Carrier;
		
		/// <remarks/>
		public OperatingCarrier14 OperatingCarrier;
		
		/// <remarks/>
		public OperatingCarrierDisclosure57 OperatingCarrierDisclosure;
		
		/// <remarks/>
		public Equipment14 Equipment;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public FlightCheckIn2 CheckIn;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string NumberOfStops;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute("Stop", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		public FlightStop2[] StopInfo;
		
		/// <remarks/>
		public string FlightDuration;
		
		/// <remarks/>
		public string Meals;
		
		/// <remarks/>
		public ElectronicTicketing11 ElectronicTicketing;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ElectronicTicketingSpecified;
		
		/// <remarks/>
		public Ticketless4 Ticketless;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TicketlessSpecified;
		
		/// <remarks/>
		public string InstantPurchase;
		
		/// <remarks/>
		public string ClassOfService;
		
		/// <remarks/>
		public Cabin13 Cabin;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CabinSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public FlightActionCode2 ActionCode;
		
		/// <remarks/>
		public NumberInParty1 NumberInParty;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
		public string[] Information;
		
		/// <remarks/>
		public object SegmentRefKey;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("CheckInInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public FlightCheckInInfo1[] CheckInInfo;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("FSNSubscription", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public FlightFSNSubscription1[] FSNSubscription;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("FlightCharacteristic", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public FlightFlightCharacteristic2[] FlightCharacteristic;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SourceRef;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string OriginDestinationID;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public FlightFlownIndicator1 FlownIndicator;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool FlownIndicatorSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public FareInfoRelatedSegmentMarriedSegment2 MarriedSegment;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MarriedSegmentSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string MarriedRef;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Type;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CnxxIndicator;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CheckInFlag;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string FlightRefKey;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public FlightSecureFlight3 SecureFlight;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SecureFlightSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string BookingDate;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string BookingTime;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string NewMarriageCondition;
	}
}
