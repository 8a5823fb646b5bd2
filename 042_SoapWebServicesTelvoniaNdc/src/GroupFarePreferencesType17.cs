namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GroupFarePreferencesType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("GroupFarePreferencesType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class GroupFarePreferencesType17 {
        
        private GroupFarePreferencesTypeGroupFare17[] groupFareField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("GroupFare")]
        public GroupFarePreferencesTypeGroupFare17[] GroupFare {
            get {
                return this.groupFareField;
            }
            set {
                this.groupFareField = value;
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
