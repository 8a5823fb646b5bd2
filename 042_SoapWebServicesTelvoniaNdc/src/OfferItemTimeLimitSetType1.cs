namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemTimeLimitSetType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemTimeLimitSetType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class OfferItemTimeLimitSetType1 {

        private OfferItemTimeLimitSetTypeTimeLimit1[] timeLimitField;

        [System.Xml.Serialization.XmlElementAttribute("TimeLimit")]
        public OfferItemTimeLimitSetTypeTimeLimit1[] TimeLimit {
            get {
                return this.timeLimitField;
            }
            set {
                this.timeLimitField = value;
            }
        }
    }
}
