
namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class AirShoppingRSDataListsFlight : IAirShoppingRSDataListsFlight {

        private TotalJourneyType1 journeyField;

        private SegmentReferences1 segmentReferencesField;

        private AirShoppingRSDataListsFlightSettlement settlementField;

        private string refsField;

        private string flightKeyField;

        /// <remarks/>
        public TotalJourneyType1 Journey {
            get {
                return this.journeyField;
            }
            set {
                this.journeyField = value;
            }
        }

        /// <remarks/>
        public SegmentReferences1 SegmentReferences {
            get {
                return this.segmentReferencesField;
            }
            set {
                this.segmentReferencesField = value;
            }
        }

        /// <remarks/>
        public AirShoppingRSDataListsFlightSettlement Settlement {
            get {
                return this.settlementField;
            }
            set {
                this.settlementField = value;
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string FlightKey {
            get {
                return this.flightKeyField;
            }
            set {
                this.flightKeyField = value;
            }
        }

        #region IAirShoppingRSDataListsFlight

        IFlightSegmentReferences IAirShoppingRSDataListsFlight.SegmentReferences => this.SegmentReferences;

        #endregion IAirShoppingRSDataListsFlight

    }
}
