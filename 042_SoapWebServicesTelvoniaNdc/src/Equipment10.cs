namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Equipment", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class Equipment10 : IAircraftSummaryType {
        
        private string airlineEquipCodeField;
        
        private string nameField;
        
        private AircraftCode9 aircraftCodeField;
        
        private bool changeOfGaugeIndField;
        
        private bool changeOfGaugeIndSpecifiedField;
        
        private string refsField;
        
        /// <remarks/>
        public string AirlineEquipCode {
            get {
                return this.airlineEquipCodeField;
            }
            set {
                this.airlineEquipCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public AircraftCode9 AircraftCode {
            get {
                return this.aircraftCodeField;
            }
            set {
                this.aircraftCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeOfGaugeInd {
            get {
                return this.changeOfGaugeIndField;
            }
            set {
                this.changeOfGaugeIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified {
            get {
                return this.changeOfGaugeIndSpecifiedField;
            }
            set {
                this.changeOfGaugeIndSpecifiedField = value;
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

        IAircraftCodeType IAircraftCoreType.AircraftCode => this.AircraftCode;
    }
}
