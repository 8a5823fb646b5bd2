namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class OfferInstructionType {
        
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClassOfServiceUpgrade", typeof(OfferClassUpgradeType))]
        [System.Xml.Serialization.XmlElementAttribute("FreeFormTextInstruction", typeof(FreeFormInstructionsType))]
        [System.Xml.Serialization.XmlElementAttribute("SpecialBookingInstruction", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
