namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AlliancePreferencesType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AlliancePreferencesType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class AlliancePreferencesType17 {
        
        private AlliancePreferencesTypeAlliance17[] allianceField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Alliance")]
        public AlliancePreferencesTypeAlliance17[] Alliance {
            get {
                return this.allianceField;
            }
            set {
                this.allianceField = value;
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
