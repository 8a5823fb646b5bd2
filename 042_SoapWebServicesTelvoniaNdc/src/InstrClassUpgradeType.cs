namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferClassUpgradeType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class InstrClassUpgradeType {
        
        private ClassOfService1[] classesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ClassOfService", IsNullable=false)]
        public ClassOfService1[] Classes {
            get {
                return this.classesField;
            }
            set {
                this.classesField = value;
            }
        }
    }
}
