namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferInstructionType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferInstructionType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public partial class OfferInstructionType4 {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClassOfServiceUpgrade", typeof(OfferClassUpgradeType4))]
        [System.Xml.Serialization.XmlElementAttribute("FreeFormTextInstruction", typeof(FreeFormInstructionsType4))]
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
