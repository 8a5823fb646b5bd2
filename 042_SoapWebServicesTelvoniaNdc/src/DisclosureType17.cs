namespace SoapWebServices.Telvonia.Ndc {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DisclosureType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class DisclosureType17 {
        
        private DescriptionType17[] descriptionField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public DescriptionType17[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
        
        public DisclosureType17() {
        }
    }
}
