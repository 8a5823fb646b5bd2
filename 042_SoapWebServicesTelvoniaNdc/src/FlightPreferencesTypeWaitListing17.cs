namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public class FlightPreferencesTypeWaitListing17 {
        
        private FlightPreferencesTypeWaitListingWaitListPreferences17 waitListPreferencesField;
        
        private string refsField;
        
        public FlightPreferencesTypeWaitListingWaitListPreferences17 WaitListPreferences {
            get {
                return this.waitListPreferencesField;
            }
            set {
                this.waitListPreferencesField = value;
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
