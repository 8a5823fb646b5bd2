namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Preference", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public partial class Preference13
    {
        private AirlinePreferences13 airlinePreferencesField;

        private AlliancePreferences13 alliancePreferencesField;

        private FarePreferences13 farePreferencesField;

        private FlightPreferences13 flightPreferencesField;

        private PricingMethodPreference13 pricingMethodPreferenceField;

        private SegMaxTimePreferences13 segMaxTimePreferencesField;

        private ServicePricingOnlyPreference13 servicePricingOnlyPreferenceField;

        private TransferPreferences13 transferPreferencesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public AirlinePreferences13 AirlinePreferences
        {
            get
            {
                return this.airlinePreferencesField;
            }
            set
            {
                this.airlinePreferencesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public AlliancePreferences13 AlliancePreferences
        {
            get
            {
                return this.alliancePreferencesField;
            }
            set
            {
                this.alliancePreferencesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public FarePreferences13 FarePreferences
        {
            get
            {
                return this.farePreferencesField;
            }
            set
            {
                this.farePreferencesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public FlightPreferences13 FlightPreferences
        {
            get
            {
                return this.flightPreferencesField;
            }
            set
            {
                this.flightPreferencesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public PricingMethodPreference13 PricingMethodPreference
        {
            get
            {
                return this.pricingMethodPreferenceField;
            }
            set
            {
                this.pricingMethodPreferenceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public SegMaxTimePreferences13 SegMaxTimePreferences
        {
            get
            {
                return this.segMaxTimePreferencesField;
            }
            set
            {
                this.segMaxTimePreferencesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public ServicePricingOnlyPreference13 ServicePricingOnlyPreference
        {
            get
            {
                return this.servicePricingOnlyPreferenceField;
            }
            set
            {
                this.servicePricingOnlyPreferenceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public TransferPreferences13 TransferPreferences
        {
            get
            {
                return this.transferPreferencesField;
            }
            set
            {
                this.transferPreferencesField = value;
            }
        }
    }
}
