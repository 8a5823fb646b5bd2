namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("Preference", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public partial class Preference1 {

        private AirlinePreferences1 airlinePreferencesField;

        private AlliancePreferences1 alliancePreferencesField;

        private FarePreferences1 farePreferencesField;

        private FlightPreferences1 flightPreferencesField;

        private PricingMethodPreference1 pricingMethodPreferenceField;

        private SegMaxTimePreferences1 segMaxTimePreferencesField;

        private ServicePricingOnlyPreference1 servicePricingOnlyPreferenceField;

        private TransferPreferences1 transferPreferencesField;

        public AirlinePreferences1 AirlinePreferences {
            get {
                return this.airlinePreferencesField;
            }
            set {
                this.airlinePreferencesField = value;
            }
        }

        public AlliancePreferences1 AlliancePreferences {
            get {
                return this.alliancePreferencesField;
            }
            set {
                this.alliancePreferencesField = value;
            }
        }

        public FarePreferences1 FarePreferences {
            get {
                return this.farePreferencesField;
            }
            set {
                this.farePreferencesField = value;
            }
        }

        public FlightPreferences1 FlightPreferences {
            get {
                return this.flightPreferencesField;
            }
            set {
                this.flightPreferencesField = value;
            }
        }

        public PricingMethodPreference1 PricingMethodPreference {
            get {
                return this.pricingMethodPreferenceField;
            }
            set {
                this.pricingMethodPreferenceField = value;
            }
        }

        public SegMaxTimePreferences1 SegMaxTimePreferences {
            get {
                return this.segMaxTimePreferencesField;
            }
            set {
                this.segMaxTimePreferencesField = value;
            }
        }

        public ServicePricingOnlyPreference1 ServicePricingOnlyPreference {
            get {
                return this.servicePricingOnlyPreferenceField;
            }
            set {
                this.servicePricingOnlyPreferenceField = value;
            }
        }

        public TransferPreferences1 TransferPreferences {
            get {
                return this.transferPreferencesField;
            }
            set {
                this.transferPreferencesField = value;
            }
        }
    }
}
