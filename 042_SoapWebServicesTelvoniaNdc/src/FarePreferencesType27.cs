namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FarePreferencesType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FarePreferencesType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class FarePreferencesType27 {
        
        private FarePreferencesTypeType17[] typesField;
        
        private FarePreferencesTypeFareCodes17 fareCodesField;
        
        private FarePreferencesTypeTicketDesigs17 ticketDesigsField;
        
        private FarePreferencesTypeExclusion17 exclusionField;
        
        private GroupFarePreferencesType17 groupFareField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Type", IsNullable=false)]
        public FarePreferencesTypeType17[] Types {
            get {
                return this.typesField;
            }
            set {
                this.typesField = value;
            }
        }
        
        public FarePreferencesTypeFareCodes17 FareCodes {
            get {
                return this.fareCodesField;
            }
            set {
                this.fareCodesField = value;
            }
        }
        
        public FarePreferencesTypeTicketDesigs17 TicketDesigs {
            get {
                return this.ticketDesigsField;
            }
            set {
                this.ticketDesigsField = value;
            }
        }
        
        public FarePreferencesTypeExclusion17 Exclusion {
            get {
                return this.exclusionField;
            }
            set {
                this.exclusionField = value;
            }
        }
        
        public GroupFarePreferencesType17 GroupFare {
            get {
                return this.groupFareField;
            }
            set {
                this.groupFareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
        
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
