using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinPreferencesType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("CabinPreferencesType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class CabinPreferencesType1 {
        
        private CabinType1[] cabinTypeField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CabinType")]
        public CabinType1[] CabinType {
            get {
                return this.cabinTypeField;
            }
            set {
                this.cabinTypeField = value;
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
