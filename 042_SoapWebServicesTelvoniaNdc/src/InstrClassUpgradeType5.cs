namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferClassUpgradeType4))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InstrClassUpgradeType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InstrClassUpgradeType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public partial class InstrClassUpgradeType5 {
        
        private ClassOfService5[] classesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ClassOfService", IsNullable=false)]
        public ClassOfService5[] Classes {
            get {
                return this.classesField;
            }
            set {
                this.classesField = value;
            }
        }
    }
}
