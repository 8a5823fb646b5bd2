namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AlliancePreferencesType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("AlliancePreferencesType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class AlliancePreferencesType7 {
        
        private AlliancePreferencesTypeAlliance7[] allianceField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Alliance")]
        public AlliancePreferencesTypeAlliance7[] Alliance {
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
