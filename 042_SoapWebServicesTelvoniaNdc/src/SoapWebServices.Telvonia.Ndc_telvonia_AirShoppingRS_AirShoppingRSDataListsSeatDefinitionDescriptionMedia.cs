namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class AirShoppingRSDataListsSeatDefinitionDescriptionMedia {

        private object itemField;

        private ItemChoiceType161 itemElementNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AttachmentID", typeof(MediaID_Type1))]
        [System.Xml.Serialization.XmlElementAttribute("MediaLink", typeof(MediaLink1))]
        [System.Xml.Serialization.XmlElementAttribute("ObjectID", typeof(MediaID_Type1))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType161 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
}
