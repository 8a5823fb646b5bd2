namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CabinPreferencesType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CabinPreferencesType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public class CabinPreferencesType11 {

        private CabinType11[] cabinTypeField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CabinType")]
        public CabinType11[] CabinType {
            get {
                return this.cabinTypeField;
            }
            set {
                this.cabinTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
