namespace SoapWebServices.Telvonia.Ndc {
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightOnlyType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
	[System.Xml.Serialization.XmlRootAttribute("FlightOnlyType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
	public class FlightOnlyType8 {
		
		private string segmentKeyField;
		
		private Departure9 departureField;
		
		private Arrival9 arrivalField;
		
		private MarketingCarrierFlightType8 marketingCarrierField;
		
		private Equipment9[] equipmentField;
		
		private FlightOnlyTypeOperatingCarrier8 operatingCarrierField;
		
		private CabinType8 cabinTypeField;
		
		private ClassOfService9 classOfServiceField;
		
		private FlightDetailType8 detailsField;
		
		private string refsField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
		public string SegmentKey {
			get {
				return this.segmentKeyField;
			}
			set {
				this.segmentKeyField = value;
			}
		}
		
		/// <remarks/>
		public Departure9 Departure {
			get {
				return this.departureField;
			}
			set {
				this.departureField = value;
			}
		}
		
		/// <remarks/>
		public Arrival9 Arrival {
			get {
				return this.arrivalField;
			}
			set {
				this.arrivalField = value;
			}
		}
		
		/// <remarks/>
		public MarketingCarrierFlightType8 MarketingCarrier {
			get {
				return this.marketingCarrierField;
			}
			set {
				this.marketingCarrierField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Equipment")]
		public Equipment9[] Equipment {
			get {
				return this.equipmentField;
			}
			set {
				this.equipmentField = value;
			}
		}
		
		/// <remarks/>
		public FlightOnlyTypeOperatingCarrier8 OperatingCarrier {
			get {
				return this.operatingCarrierField;
			}
			set {
				this.operatingCarrierField = value;
			}
		}
		
		/// <remarks/>
		public CabinType8 CabinType {
			get {
				return this.cabinTypeField;
			}
			set {
				this.cabinTypeField = value;
			}
		}
		
		/// <remarks/>
		public ClassOfService9 ClassOfService {
			get {
				return this.classOfServiceField;
			}
			set {
				this.classOfServiceField = value;
			}
		}
		
		/// <remarks/>
		public FlightDetailType8 Details {
			get {
				return this.detailsField;
			}
			set {
				this.detailsField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
		public string refs {
			get {
				return this.refsField;
			}
			set {
				this.refsField = value;
			}
		}
	}
}
