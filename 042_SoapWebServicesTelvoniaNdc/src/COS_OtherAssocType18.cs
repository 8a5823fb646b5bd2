namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="COS_OtherAssocType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("COS_OtherAssocType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(COS_AssocType18))]
    public class COS_OtherAssocType18 {
        
        private COS_OtherAssocTypeOtherAssociation18[] otherAssociationField;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public COS_OtherAssocTypeOtherAssociation18[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class COS_OtherAssocTypeOtherAssociation18 {
        
        private string typeField;
        
        private string referenceValueField;

        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string ReferenceValue {
            get {
                return this.referenceValueField;
            }
            set {
                this.referenceValueField = value;
            }
        }
    }
}
