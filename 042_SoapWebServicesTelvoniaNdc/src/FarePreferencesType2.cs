namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FarePreferencesType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("FarePreferencesType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class FarePreferencesType2 {
        
        private FarePreferencesTypeType1[] typesField;
        
        private FarePreferencesTypeFareCodes1 fareCodesField;
        
        private FarePreferencesTypeTicketDesigs1 ticketDesigsField;
        
        private FarePreferencesTypeExclusion1 exclusionField;
        
        private GroupFarePreferencesType1 groupFareField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Type", IsNullable=false)]
        public FarePreferencesTypeType1[] Types {
            get {
                return this.typesField;
            }
            set {
                this.typesField = value;
            }
        }
        
        public FarePreferencesTypeFareCodes1 FareCodes {
            get {
                return this.fareCodesField;
            }
            set {
                this.fareCodesField = value;
            }
        }
        
        public FarePreferencesTypeTicketDesigs1 TicketDesigs {
            get {
                return this.ticketDesigsField;
            }
            set {
                this.ticketDesigsField = value;
            }
        }
        
        public FarePreferencesTypeExclusion1 Exclusion {
            get {
                return this.exclusionField;
            }
            set {
                this.exclusionField = value;
            }
        }
        
        public GroupFarePreferencesType1 GroupFare {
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
