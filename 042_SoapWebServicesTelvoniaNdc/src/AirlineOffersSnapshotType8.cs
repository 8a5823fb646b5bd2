namespace SoapWebServices.Telvonia.Ndc {
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineOffersSnapshotType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
	[System.Xml.Serialization.XmlRootAttribute("AirlineOffersSnapshotType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
	public class AirlineOffersSnapshotType8 {
		
		private AirlineOffersSnapshotTypePassengerQuantity8 passengerQuantityField;
		
		private AssociatedPassenger8 associatedPassengerField;
		
		private AirlineOffersSnapshotTypeSubTotal8 subTotalField;
		
		private AirlineOffersSnapshotTypeHighest8 highestField;
		
		private AirlineOffersSnapshotTypeLowest8 lowestField;
		
		private string matchedOfferQuantityField;
		
		private string refsField;

        /// <remarks/>
		public AirlineOffersSnapshotTypePassengerQuantity8 PassengerQuantity {
			get {
				return this.passengerQuantityField;
			}
			set {
				this.passengerQuantityField = value;
			}
		}
        /// <remarks/>
		public AssociatedPassenger8 AssociatedPassenger {
			get {
				return this.associatedPassengerField;
			}
			set {
				this.associatedPassengerField = value;
			}
		}
        /// <remarks/>
		public AirlineOffersSnapshotTypeSubTotal8 SubTotal {
			get {
				return this.subTotalField;
			}
			set {
				this.subTotalField = value;
			}
		}
        /// <remarks/>
		public AirlineOffersSnapshotTypeHighest8 Highest {
			get {
				return this.highestField;
			}
			set {
				this.highestField = value;
			}
		}
        /// <remarks/>
		public AirlineOffersSnapshotTypeLowest8 Lowest {
			get {
				return this.lowestField;
			}
			set {
				this.lowestField = value;
			}
		}
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
		public string MatchedOfferQuantity {
			get {
				return this.matchedOfferQuantityField;
			}
			set {
				this.matchedOfferQuantityField = value;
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
