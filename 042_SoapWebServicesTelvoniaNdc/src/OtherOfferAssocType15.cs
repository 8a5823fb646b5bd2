namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherOfferAssocType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OtherOfferAssocType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public class OtherOfferAssocType15 {
        
        private OtherOfferAssocTypeOtherAssociation15[] otherAssociationField;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public OtherOfferAssocTypeOtherAssociation15[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
}
