namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class AirShoppingRSDataListsSeatDefinition {

        private AirShoppingRSDataListsSeatDefinitionDescription[] descriptionField;

        private AirShoppingRSDataListsSeatDefinitionMarketing marketingField;

        private string[] seatCharacteristicCodeField;

        private SizeUnitSimpleType1 uOMField;

        private bool uOMFieldSpecified;

        private decimal seatWidthLowField;

        private bool seatWidthLowFieldSpecified;

        private decimal seatPitchLowField;

        private bool seatPitchLowFieldSpecified;

        private KeyWordType1[] keywordsField;

        private string seatDefinitionIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public AirShoppingRSDataListsSeatDefinitionDescription[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public AirShoppingRSDataListsSeatDefinitionMarketing Marketing {
            get {
                return this.marketingField;
            }
            set {
                this.marketingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeatCharacteristicCode")]
        public string[] SeatCharacteristicCode {
            get {
                return this.seatCharacteristicCodeField;
            }
            set {
                this.seatCharacteristicCodeField = value;
            }
        }

        /// <remarks/>
        public SizeUnitSimpleType1 UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified {
            get {
                return this.uOMFieldSpecified;
            }
            set {
                this.uOMFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal SeatWidthLow {
            get {
                return this.seatWidthLowField;
            }
            set {
                this.seatWidthLowField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeatWidthLowSpecified {
            get {
                return this.seatWidthLowFieldSpecified;
            }
            set {
                this.seatWidthLowFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal SeatPitchLow {
            get {
                return this.seatPitchLowField;
            }
            set {
                this.seatPitchLowField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeatPitchLowSpecified {
            get {
                return this.seatPitchLowFieldSpecified;
            }
            set {
                this.seatPitchLowFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyWord", IsNullable=false)]
        public KeyWordType1[] Keywords {
            get {
                return this.keywordsField;
            }
            set {
                this.keywordsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string SeatDefinitionID {
            get {
                return this.seatDefinitionIDField;
            }
            set {
                this.seatDefinitionIDField = value;
            }
        }
    }
}
