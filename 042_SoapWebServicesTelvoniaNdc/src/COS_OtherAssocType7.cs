namespace SoapWebServices.Telvonia.Ndc {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(COS_AssocType7))]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="COS_OtherAssocType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("COS_OtherAssocType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class COS_OtherAssocType7 {
        
        private COS_OtherAssocTypeOtherAssociation7[] otherAssociationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public COS_OtherAssocTypeOtherAssociation7[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
}
