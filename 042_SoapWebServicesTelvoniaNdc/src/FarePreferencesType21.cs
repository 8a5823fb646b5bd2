namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FarePreferencesType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FarePreferencesType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public class FarePreferencesType21 {

        private FarePreferencesTypeType11[] typesField;

        private FarePreferencesTypeFareCodes11 fareCodesField;

        private FarePreferencesTypeTicketDesigs11 ticketDesigsField;

        private FarePreferencesTypeExclusion11 exclusionField;

        private GroupFarePreferencesType11 groupFareField;

        private string preferencesLevelField;

        private string preferencesContextField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Type", IsNullable = false)]
        public FarePreferencesTypeType11[] Types {
            get {
                return this.typesField;
            }
            set {
                this.typesField = value;
            }
        }

        /// <remarks/>
        public FarePreferencesTypeFareCodes11 FareCodes {
            get {
                return this.fareCodesField;
            }
            set {
                this.fareCodesField = value;
            }
        }

        /// <remarks/>
        public FarePreferencesTypeTicketDesigs11 TicketDesigs {
            get {
                return this.ticketDesigsField;
            }
            set {
                this.ticketDesigsField = value;
            }
        }

        /// <remarks/>
        public FarePreferencesTypeExclusion11 Exclusion {
            get {
                return this.exclusionField;
            }
            set {
                this.exclusionField = value;
            }
        }

        /// <remarks/>
        public GroupFarePreferencesType11 GroupFare {
            get {
                return this.groupFareField;
            }
            set {
                this.groupFareField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
