namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public class GroupFarePreferencesTypeGroupFare11 {

        private GroupFarePreferencesTypeGroupFareFareBasis11[] fareBasisField;

        private string pTCField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareBasis")]
        public GroupFarePreferencesTypeGroupFareFareBasis11[] FareBasis {
            get {
                return this.fareBasisField;
            }
            set {
                this.fareBasisField = value;
            }
        }

        /// <remarks/>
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
