namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class FlightPreferencesTypeWaitListing5 {
        
        private FlightPreferencesTypeWaitListingWaitListPreferences5 waitListPreferencesField;
        
        private string refsField;
        
        /// <remarks/>
        public FlightPreferencesTypeWaitListingWaitListPreferences5 WaitListPreferences {
            get {
                return this.waitListPreferencesField;
            }
            set {
                this.waitListPreferencesField = value;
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
