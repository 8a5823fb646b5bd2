using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderViewRSResponseDataListsSeatDefinitionDescriptionMedia
    {
        
        private object itemField;
        
        private ItemChoiceType168 itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("AttachmentID", typeof(MediaID_Type9))]
        [System.Xml.Serialization.XmlElementAttribute("MediaLink", typeof(MediaLink9))]
        [System.Xml.Serialization.XmlElementAttribute("ObjectID", typeof(MediaID_Type9))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType168 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
}
