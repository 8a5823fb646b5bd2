namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName="FltSegmentMaxTimePreferencesType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [XmlRootAttribute("FltSegmentMaxTimePreferencesType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class FltSegmentMaxTimePreferencesType1 {
        
        private FltSegmentMaxTimePreferencesTypeMaxFlightTime1 maxFlightTimeField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        private string refsField;
        
        public FltSegmentMaxTimePreferencesTypeMaxFlightTime1 MaxFlightTime {
            get {
                return this.maxFlightTimeField;
            }
            set {
                this.maxFlightTimeField = value;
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
