namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItineraryType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ItineraryType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public partial class ItineraryType13 {
        
        private ItineraryTypeFlight13[] flightField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Flight")]
        public ItineraryTypeFlight13[] Flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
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
