namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class GroupFarePreferencesTypeGroupFare1 {
        
        private GroupFarePreferencesTypeGroupFareFareBasis1[] fareBasisField;
        
        private string pTCField;
        
        [System.Xml.Serialization.XmlElementAttribute("FareBasis")]
        public GroupFarePreferencesTypeGroupFareFareBasis1[] FareBasis {
            get {
                return this.fareBasisField;
            }
            set {
                this.fareBasisField = value;
            }
        }
        
        public string PTC {
            get {
                return this.pTCField;
            }
            set {
                this.pTCField = value;
            }
        }
    }
}
