using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("Preference", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public partial class Preference3 {
        
        private AirlinePreferences3 airlinePreferencesField;
        
        private AlliancePreferences3 alliancePreferencesField;
        
        private FarePreferences3 farePreferencesField;
        
        private FlightPreferences3 flightPreferencesField;
        
        private PricingMethodPreference3 pricingMethodPreferenceField;
        
        private SegMaxTimePreferences3 segMaxTimePreferencesField;
        
        private ServicePricingOnlyPreference3 servicePricingOnlyPreferenceField;
        
        private TransferPreferences3 transferPreferencesField;
        
        /// <remarks/>
        public AirlinePreferences3 AirlinePreferences {
            get {
                return this.airlinePreferencesField;
            }
            set {
                this.airlinePreferencesField = value;
            }
        }
        
        /// <remarks/>
        public AlliancePreferences3 AlliancePreferences {
            get {
                return this.alliancePreferencesField;
            }
            set {
                this.alliancePreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FarePreferences3 FarePreferences {
            get {
                return this.farePreferencesField;
            }
            set {
                this.farePreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferences3 FlightPreferences {
            get {
                return this.flightPreferencesField;
            }
            set {
                this.flightPreferencesField = value;
            }
        }
        
        /// <remarks/>
        public PricingMethodPreference3 PricingMethodPreference {
            get {
                return this.pricingMethodPreferenceField;
            }
            set {
                this.pricingMethodPreferenceField = value;
            }
        }
        
        /// <remarks/>
        public SegMaxTimePreferences3 SegMaxTimePreferences {
            get {
                return this.segMaxTimePreferencesField;
            }
            set {
                this.segMaxTimePreferencesField = value;
            }
        }
        
        /// <remarks/>
        public ServicePricingOnlyPreference3 ServicePricingOnlyPreference {
            get {
                return this.servicePricingOnlyPreferenceField;
            }
            set {
                this.servicePricingOnlyPreferenceField = value;
            }
        }
        
        /// <remarks/>
        public TransferPreferences3 TransferPreferences {
            get {
                return this.transferPreferencesField;
            }
            set {
                this.transferPreferencesField = value;
            }
        }
    }
}
